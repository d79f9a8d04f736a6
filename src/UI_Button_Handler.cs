/*
 * Pauses the game by showing a pause panel and setting Time.timeScale to 0. Start hides the panel,
 * and every other handler hides it and restores timeScale to 1, with restart and main-menu also
 * loading a scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class UI_Button_Handler : MonoBehaviour
{
    public GameObject pausePanal;

    // Start is called before the first frame update
    void Start()
    {
        pausePanal.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void pause_Btn() {
        Time.timeScale = 0;
        pausePanal.SetActive(true);
    }

    public void exitPanal() {
        pausePanal.SetActive(false);
        Time.timeScale = 1 ;

    }

    public void resumeBtn() {
        pausePanal.SetActive(false);
        Time.timeScale = 1;
    }

    public void restartBtn() {
        Time.timeScale = 1;
        pausePanal.SetActive(false);
        SceneManager.LoadScene("SuperMan");
    }

    public void mainMenuBtn()
    {
        pausePanal.SetActive(false);
        SceneManager.LoadScene("Main_Menu");
        // Time.timeScale is global and is not reset by a scene load, so without this line the main
        // menu would open frozen.
        Time.timeScale = 1;

    }
}
