using UnityEngine;
using UnityEngine.UI;
public class PlaySoundDau : MonoBehaviour
{
    AudioSource audio;
    bool isPlaySound;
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
        if (isPlaySound)
        {
            audio.Play();
            isPlaySound = false;
            btnSound.image.sprite = lSound[1];
        }
        else
        {
            audio.Pause();
            isPlaySound = true;
            btnSound.image.sprite = lSound[0];
        }
    }
}
