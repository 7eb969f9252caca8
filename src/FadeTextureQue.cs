/*
 * Enables the GUITexture on this object when the scene starts, making it visible.
 */
using System;

[System.Serializable]
public partial class FadeTextureQue : UnityEngine.MonoBehaviour
{
    public virtual void  Start ()
    {
          UnityEngine.GUITexture tempAssign_0 = (UnityEngine.GUITexture)this.GetComponent(typeof(UnityEngine.GUITexture));
          tempAssign_0.guiTexture.enabled = true;
    }
}
