/*
 * Sizes and places a GUITexture health bar for an enemy carrying ZombieDamageOneMega on
 * parentTarget. Start caches the camera, saves the full inset width and unparents the bar. Each
 * Update sets the width to the health fraction of that saved width. It then moves the bar to
 * target's viewport position plus offset while the target is in front of the camera. It destroys
 * the bar once the width drops below one pixel.
 */
using UnityEngine;

#pragma warning disable 219

[System.Serializable]
[RequireComponent(typeof(GUITexture))]
public class EnemyHealthBarMega : MonoBehaviour {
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
        this.clampToScreen = false;
        // Captured once; if the inset width is changed before Start runs, that value becomes the
        // 100% width.
        this.width100 = this.guiTexture.pixelInset.width;
        this.transform.parent = null;
    }
    
    public virtual void Update() {
        int pixelInsetWidth = 0;
        // Stays all zero when parentTarget is missing, so while clamping is off neither
        // positioning branch moves the bar.
        Vector3 relativePosition = default(Vector3);
        if(this.parentTarget != null) {
            ZombieDamageOneMega otherScript = (ZombieDamageOneMega)this.parentTarget.GetComponent("ZombieDamageOneMega");
            float currentHealthPercentage = otherScript.hitPoints;
            currentHealthPercentage /= otherScript.maximumHitPoints;
            // Example: 30 of 120 hit points with a 100-pixel full width gives 0.25 * 100 = 25
            // pixels.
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
        // Width under 1 pixel covers both near-zero health and a missing parentTarget.
        if(pixelInsetWidth < 1) {
            Destroy(this.gameObject);
        }
    }
    
}
