/*
 * Keeps a GUITexture health bar over an enemy whose health comes from the BeastAI on parentTarget.
 * Start fixes the camera and the full width. Update then sizes the bar to hitPoints over
 * maximumHitPoints and moves it to target's viewport point plus offset. It destroys the bar when
 * the width falls below one pixel.
 */
using UnityEngine;

#pragma warning disable 219

[System.Serializable]
[RequireComponent(typeof(GUITexture))]
public class EnemyHealthBarCrawler : MonoBehaviour {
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
        this.width100 = this.guiTexture.pixelInset.width;
        // Unparenting stops a parent transform from shifting the bar, whose position Update sets
        // directly in viewport coordinates.
        this.transform.parent = null;
    }
    
    public virtual void Update() {
        int pixelInsetWidth = 0;
        Vector3 relativePosition = default(Vector3);
        if(this.parentTarget != null) {
            BeastAI otherScript = (BeastAI)parentTarget.GetComponent("BeastAI");
            float currentHealthPercentage = otherScript.hitPoints;
            currentHealthPercentage /= otherScript.maximumHitPoints;
            pixelInsetWidth = (int)(currentHealthPercentage * this.width100);
            int tmp = pixelInsetWidth;
            Rect newPixelInset = this.guiTexture.pixelInset;
            newPixelInset.width = (float)tmp;
            this.guiTexture.pixelInset =  newPixelInset;
            // Camera-space position of target; its z is positive only when the target is in front
            // of the camera.
            relativePosition = camTransform.InverseTransformPoint(target.position);
        }
        
        if (this.clampToScreen)
        {
            relativePosition.z = Mathf.Max(relativePosition.z, 1.0f);
            this.thisTransform.position = cam.WorldToViewportPoint(camTransform.TransformPoint(relativePosition + offset));
            // With clampBorderSize -2 the bounds are -2 and 1 - (-2) = 3, so x and y may sit two
            // viewport widths past either edge.
            this.thisTransform.position = new Vector3(Mathf.Clamp(thisTransform.position.x, clampBorderSize, 1 - clampBorderSize), Mathf.Clamp(thisTransform.position.y, clampBorderSize, 1 - clampBorderSize), thisTransform.position.z);
        }
        else if (relativePosition.z > 0)
        {
            this.thisTransform.position = cam.WorldToViewportPoint(target.position + offset);
        }
        if(pixelInsetWidth < 1) {
            Destroy(this.gameObject);
        }
    }
    
}
