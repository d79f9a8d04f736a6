using UnityEngine;

public class UIVolumeHandler : MonoBehaviour
{
    public bool isOn ;
    public GameObject optionPanal;
    public GameObject menuePanal;
    

    // Start is called before the first frame update
    void Start()
    {
        // Sound always starts on, whatever the Inspector holds. Audio scripts poll isOn every
        // frame.
        isOn=true;
        optionPanal.SetActive (false);
        menuePanal.SetActive (true);
    }

    // Update is called once per frame
    void Update()
    {

    }
    public void onVolume(){
        isOn = true;      
    }

    public void offVolume(){
        isOn = false; 
    }
    
}
