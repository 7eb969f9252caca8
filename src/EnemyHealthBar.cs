/*
 * Shows a GUITexture health bar for an enemy. Start chooses the camera, stores the full bar width
 * and unparents the bar. Each Update turns the hitPoints/maximumHitPoints ratio from the
 * ZombieDamageOne on parentTarget into a pixel width. It then places the bar at target's viewport
 * position plus offset. The bar removes itself once its width drops below one pixel.
 */
using UnityEngine;

#pragma warning disable 219

[System.Serializable]
[RequireComponent(typeof(GUITexture))]
public class EnemyHealthBar : MonoBehaviour {
    public Transform target;
    public Transform parentTarget;
    public Vector3 offset = Vector3.up;
    public bool clampToScreen = true;
    public int clampBorderSize = -2;
    public bool useMainCamera = true;
    public Camera cameraToUse;
    private Camera cam;
    private Transform thisTransform;
    private Transform camTransform;
    public int HP = 100;
    private float width100;
    
    public virtual void Start() {
        this.thisTransform = this.transform;
        if (this.useMainCamera)
        {
            this.cam = Camera.main;
        }
        else
        {
            this.cam = this.cameraToUse;
        }
        this.camTransform = this.cam.transform;
        // Forced off, so Update's clamping branch only runs if something re-enables it afterwards.
        this.clampToScreen = false;
        this.width100 = this.guiTexture.pixelInset.width;
        this.transform.parent = null;
    }
    
    public virtual void Update() {
        int pixelInsetWidth = 0;
        Vector3 relativePosition = default(Vector3);
        if(this.parentTarget != null) {
            ZombieDamageOne otherScript = (ZombieDamageOne)this.parentTarget.GetComponent("ZombieDamageOne");
            float currentHealthPercentage = otherScript.hitPoints;
            // Loading hitPoints into a float first keeps this division fractional.
            currentHealthPercentage /= otherScript.maximumHitPoints;
            // Example: 50 of 200 hit points with a 64-pixel full width gives 16. The int cast
            // truncates, so under 1/64 of full health gives 0.
            pixelInsetWidth = (int)(currentHealthPercentage * this.width100);
            int tmp = pixelInsetWidth;
            Rect newPixelInset = this.guiTexture.pixelInset;
            newPixelInset.width = (float)tmp;
            this.guiTexture.pixelInset =  newPixelInset;
            relativePosition = this.camTransform.InverseTransformPoint(this.target.position);
        }
        
        if (this.clampToScreen)
        {
            relativePosition.z = Mathf.Max(relativePosition.z, 1.0f);
            this.thisTransform.position = this.cam.WorldToViewportPoint(this.camTransform.TransformPoint(relativePosition + this.offset));
            this.thisTransform.position = new Vector3(Mathf.Clamp(this.thisTransform.position.x, this.clampBorderSize, 1 - this.clampBorderSize), Mathf.Clamp(this.thisTransform.position.y, this.clampBorderSize, 1 - this.clampBorderSize), this.thisTransform.position.z);
        }
        else if (relativePosition.z > 0)
        {
            this.thisTransform.position = this.cam.WorldToViewportPoint(this.target.position + this.offset);
        }
        // Also true when parentTarget is gone, since the width then stays 0.
        if(pixelInsetWidth < 1) {
            Destroy(this.gameObject);
        }
    }
    
}
