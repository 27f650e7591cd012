/*
 * Plays the attached AudioSource on start and lets a button toggle pause and resume, showing the
 * matching sprite.
 */
using UnityEngine;
using UnityEngine.UI;
public class AudioPlay : MonoBehaviour
{
    AudioSource audio;
    public Button btnSound;
    public Sprite[] lisButton;
    bool isMuted;
    // Start is called before the first frame update
    void Start()
    {
        audio= GetComponent<AudioSource>();
        audio.Play();
    }
    //0 mute
    public void clickMute(int click)
    {
        // Only value 0 toggles; other values are ignored.
        switch (click)
        {
            case 0:
                if (isMuted)
                {
                    audio.Play();
                    isMuted = false;
                    // lisButton needs two entries: 1 while playing, 0 while muted.
                    btnSound.image.sprite = lisButton[1];
                }
                else
                {
                    audio.Pause();
                    isMuted = true;
                    btnSound.image.sprite = lisButton[0];
                }
                break;
        }
    }
}
