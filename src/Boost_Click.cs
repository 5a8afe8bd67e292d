/*
 * Runs a timed nitro boost. A press starts it only when the fill gauge holds at least 0.15, and
 * while it runs Update drains the gauge each frame. A coroutine ends the boost after three seconds
 * and empties the gauge.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Boost_Click : MonoBehaviour
{

    public GameObject Player;
    public GameObject Blur_Handler;
    public Animation ref_anim;

    public bool Boost_Is_Press;
    public Image Nitro_Value;
    float Temp_Time;

    float Blur_Val;
    public AudioClip Nitro_Sound;


    float Next_Time = 0.1f;

    public UISprite Sprite_Color;

    private void Start()
    {
    }

    void Update()
    {
        if (Boost_Is_Press == true)
        {
            // The drain is per frame and not scaled by deltaTime, so its speed follows frame rate:
            // at 60 fps the gauge falls 0.6 per second.
            Nitro_Value.fillAmount = Nitro_Value.fillAmount - 0.01f;
        }

    }
    void OnClick()
    {
    }

    void OnPress(bool is_press)
    {
        if (is_press == true)
        {

            // Presses made while the gauge is below 0.15 are ignored entirely.
            if (Nitro_Value.fillAmount >= 0.15)
            {
                Boost_Is_Press = true;
                // Cancels any running timer, so each accepted press restarts the full three
                // seconds.
                StopAllCoroutines();
                StartCoroutine(Make_It_False(3.0f));
                AudioSource.PlayClipAtPoint(Nitro_Sound, Camera.main.transform.position);

            }

        }

        print("is press : " + is_press);
    }


    /// <summary>
    /// Uses the same gate as OnPress, but plays the GameController nitro sound and the "wheelie"
    /// animation instead of the clip.
    /// </summary>
    public void prssedState(bool is_press)
    {
        if (is_press == true)
        {

            if (Nitro_Value.fillAmount >= 0.15)
            {
                Boost_Is_Press = true;
                StopAllCoroutines();
                StartCoroutine(Make_It_False(3.0f));

                if(Singleton<GameController>.Instance && Singleton<GameController>.Instance.soundController){
                    Singleton<GameController>.Instance.soundController.bikeNitroSound();
                }

                ref_anim.Play("wheelie");

            }

        }
    }

    public void diableState()
    {

    }

    IEnumerator Make_It_False(float sec)
    {

        yield return new WaitForSeconds(sec);
        Boost_Is_Press = false;
        // Whatever fill remains when the boost ends is discarded.
        Nitro_Value.fillAmount = 0f;
    }
}
