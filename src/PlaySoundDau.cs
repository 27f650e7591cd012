/*
 * Plays the attached AudioSource on start; click toggles pause and resume and sets the button
 * sprite from lSound, index 0 muted and 1 playing.
 */
using UnityEngine;
using UnityEngine.UI;
public class PlaySoundDau : MonoBehaviour
{
    AudioSource audio;
    bool isMuted;
    public Button btnSound;
    public Sprite[] lSound;
    // Start is called before the first frame update
    void Start()
    {
        audio= GetComponent<AudioSource>();
        audio.Play();
    }
    public void click()
    {
        // isMuted starts false, so the first click pauses.
        if (isMuted)
        {
            audio.Play();
            isMuted = false;
            btnSound.image.sprite = lSound[1];
        }
        else
        {
            audio.Pause();
            isMuted = true;
            btnSound.image.sprite = lSound[0];
        }
    }
}
