/*
 * Drives a GUITexture health bar from the ZombieDamageBoss on parentTarget. Start records the full
 * width and detaches the bar. Update rescales the inset width to the health fraction and follows
 * target in viewport space. The bar is destroyed when the width is under one pixel, which includes
 * the case where parentTarget no longer exists.
 */
using UnityEngine;

[System.Serializable]
[RequireComponent(typeof(GUITexture))]
public class EnemyHealthBarBoss : MonoBehaviour {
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
        thisTransform = transform;
        if (useMainCamera) cam = Camera.main;
        else cam = cameraToUse;
        camTransform = cam.transform;
        clampToScreen = false;
        // Full width at 100% health; every later width is a fraction of this.
        width100 = this.guiTexture.pixelInset.width;
        transform.parent = null;
    }

    public virtual void Update() {
        int pixelInsetWidth = 0;
        Vector3 relativePosition = default(Vector3);
        if (parentTarget != null) {
            ZombieDamageBoss otherScript = (ZombieDamageBoss)parentTarget.GetComponent("ZombieDamageBoss");
            float currentHealthPercentage = otherScript.hitPoints;
            currentHealthPercentage /= otherScript.maximumHitPoints;
            pixelInsetWidth = (int)(currentHealthPercentage * width100);
            int tmp = pixelInsetWidth;
            Rect newPixelInset = this.guiTexture.pixelInset;
            newPixelInset.width = (float)tmp;
            this.guiTexture.pixelInset =  newPixelInset;
            relativePosition = camTransform.InverseTransformPoint(target.position);
        }

        if (clampToScreen)
        {
            // Keeps the point at least 1 unit in front of the camera, so a target behind it still
            // projects ahead of the view.
            relativePosition.z = Mathf.Max(relativePosition.z, 1.0f);
            thisTransform.position = cam.WorldToViewportPoint(camTransform.TransformPoint(relativePosition + offset));
            thisTransform.position = new Vector3(Mathf.Clamp(thisTransform.position.x, clampBorderSize, 1 - clampBorderSize), Mathf.Clamp(thisTransform.position.y, clampBorderSize, 1 - clampBorderSize), thisTransform.position.z);
        }
        else if (relativePosition.z > 0)
        {
            // Runs only while the target is in front of the camera; otherwise the bar stays where
            // it last was.
            thisTransform.position = cam.WorldToViewportPoint(target.position + offset);
        }
        if(pixelInsetWidth < 1) {
            Destroy(this.gameObject);
        }
    }

}
