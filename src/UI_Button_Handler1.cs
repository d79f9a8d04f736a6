using UnityEngine;
using UnityEngine.SceneManagement;

public class UI_Button_Handler1 : MonoBehaviour
{
    public GameObject option_Panal;
    public GameObject mainMenu_Panal;
    // Start is called before the first frame update
    void Start()
    {
        // The options panel starts hidden; show_optionPanal swaps it in for the main menu.
        option_Panal.SetActive(false);

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void play_btn() {
        // Loading by name requires a scene called "scene" in the build settings.
        SceneManager.LoadScene("scene");
    }

    public void show_optionPanal(){
        mainMenu_Panal.SetActive(false);
        option_Panal.SetActive(true);
    }

    public void quit(){
        Application.Quit();
    }
}
