/*
 * Displays a GUITexture health bar whose width follows the hitPoints and maximumHitPoints of the
 * OrbDamage on parentTarget. Start picks the main or the assigned camera, saves the full width and
 * detaches the bar. Update writes the scaled width into the pixel inset and positions the bar at
 * target plus offset in viewport coordinates. It removes the bar when the width is below one
 * pixel.
 */
using UnityEngine;

#pragma warning disable 219

[System.Serializable]
[RequireComponent(typeof(GUITexture))]
public class EnemyHealthBarOrb : MonoBehaviour {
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
        // Disabled here regardless of the inspector value, leaving the else-if branch as the
        // normal path.
        this.clampToScreen = false;
        this.width100 = this.guiTexture.pixelInset.width;
        this.transform.parent = null;
    }
    
    public virtual void Update() {
        int pixelInsetWidth = 0;
        Vector3 relativePosition = default(Vector3);
        if(this.parentTarget != null) {
            OrbDamage otherScript = (OrbDamage)parentTarget.GetComponent("OrbDamage");
            float currentHealthPercentage = otherScript.hitPoints;
            currentHealthPercentage /= otherScript.maximumHitPoints;
            // Negative hit points make the width negative, which the final check also treats as
            // below 1.
            pixelInsetWidth = (int)(currentHealthPercentage * this.width100);
            int tmp = pixelInsetWidth;
            Rect newPixelInset = this.guiTexture.pixelInset;
            newPixelInset.width = (float)tmp;
            this.guiTexture.pixelInset =  newPixelInset;
            relativePosition = camTransform.InverseTransformPoint(target.position);
        }
        
        if (this.clampToScreen)
        {
            relativePosition.z = Mathf.Max(relativePosition.z, 1.0f);
            this.thisTransform.position = cam.WorldToViewportPoint(camTransform.TransformPoint(relativePosition + offset));
            this.thisTransform.position = new Vector3(Mathf.Clamp(thisTransform.position.x, clampBorderSize, 1 - clampBorderSize), Mathf.Clamp(thisTransform.position.y, clampBorderSize, 1 - clampBorderSize), thisTransform.position.z);
        }
        else if (relativePosition.z > 0)
        {
            // Projects the target position plus offset straight to viewport coordinates, which a
            // GUITexture uses as its screen position.
            this.thisTransform.position = cam.WorldToViewportPoint(target.position + offset);
        }
        if(pixelInsetWidth < 1) {
            Destroy(this.gameObject);
        }
    }
    
}
