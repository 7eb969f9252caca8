/*
 * Fades the attached GUI texture's alpha between 0 and 0.5 from a button, once initialDelay has
 * counted down. Update calls fade every frame. timeLeft is seeded in Awake and shared by both fade
 * directions.
 */
using System;

[System.Serializable]
public partial class FadeOut : UnityEngine.MonoBehaviour
{
    public string buttonName = "fade";
    public float fadeDuration = 0.5f;
    public float initialDelay = 5F;

    //fade properties
    private float timeLeft = 0.5F;

    public virtual void  Awake ()
    {
        timeLeft = this.fadeDuration;
    }

    public virtual void  Update ()
    {
        // initialDelay drops by frame time until it reaches zero or below, and only then is the
        // button read.
        if (this.initialDelay <= 0) {
            if (UnityEngine.Input.GetButton(this.buttonName))
                this.fade(true);
            else
                this.fade(false);
        } else
            this.initialDelay -= UnityEngine.Time.deltaTime;
    }

    public virtual void  fade (bool direction)
    {
        float coefficient = 0;
        if (direction) {
            if (this.guiTexture.color.a < 0.5) {
                this.timeLeft -= UnityEngine.Time.deltaTime;
                // coefficient falls from 1 toward 0 as timeLeft drains; with fadeDuration 0.5 and
                // timeLeft 0.25 it is 0.5, which gives alpha 0.25 here.
                coefficient = (this.timeLeft/(this.fadeDuration));
                float tempAssign_0 = 0.5F-(coefficient / 2);
                UnityEngine.Color tempColor = this.guiTexture.color;
                tempColor.a= tempAssign_0 ;
                this.guiTexture.color = tempColor;
            }else
                this.timeLeft = this.fadeDuration;
        }else {
            if (this.guiTexture.color.a >= 0) {
                this.timeLeft -= UnityEngine.Time.deltaTime;
                coefficient = (this.timeLeft/(this.fadeDuration));
                // The release branch mirrors the held branch, so alpha falls from 0.5 toward 0 as
                // timeLeft drains.
                float tempAssign_1 = coefficient / 2;
                UnityEngine.Color tempColor0 = this.guiTexture.color;
                tempColor0.a= tempAssign_1 ;
                this.guiTexture.color = tempColor0;
            }else
                this.timeLeft = this.fadeDuration;
        }
    }
}
