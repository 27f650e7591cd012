/*
 * Main menu: plays the attached audio, caps the frame rate, quits on Escape, and loads a scene
 * chosen by a button's integer argument.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Menu : MonoBehaviour
{
    public Button btnChoi;
    public Button btnDau;
    AudioSource audio;
    // Start is called before the first frame update
    void Start()
    {
        audio= GetComponent<AudioSource>();
        audio.Play();
        // vSync must be off or targetFrameRate is ignored.
        QualitySettings.vSyncCount = 0;
	    Application.targetFrameRate = 60;
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
            {
                Application.Quit();
            }
    }
    public void clickMenu(int items)
    {
        switch (items)
        {
            // 0 loads Choi, 1 loads Dau; other values do nothing.
            case 0:
            SceneManager.LoadScene("Choi");
            break;
            case 1:
            SceneManager.LoadScene("Dau");
            break;
        }
    }
}
