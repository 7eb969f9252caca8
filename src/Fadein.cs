/*
 * Raises the attached GUI texture's alpha each frame once DoDaFadeThing has been called, and stops
 * when alpha reaches 1.
 */
using System;

[System.Serializable]
public partial class Fadein : UnityEngine.MonoBehaviour
{
    public float FadeWaitTime = 1F;
    public float fadeDuration = 0.03F;
    private bool IsFaded = false;

    public virtual void  Update ()
    {
        if (IsFaded)
            fade();
    }

    public virtual void  DoDaFadeThing ()
    {
        IsFaded = true;
    }

    public virtual void  fade ()
    {
        float newYAxis = 0;
        if (this.guiTexture.color.a < 1) {
            // fadeDuration is a per-frame step, not a time: at 0.03, alpha goes from 0 past 1 in
            // 34 frames, ending at 1.02.
            newYAxis = this.guiTexture.color.a + this.fadeDuration;
            UnityEngine.Color tempAssign_0 = this.guiTexture.color;
            tempAssign_0.a= (newYAxis) ;
            this.guiTexture.color = tempAssign_0;
        }
    }
}
