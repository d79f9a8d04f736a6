using UnityEngine;

public class VolumeControl : MonoBehaviour
{
    GameObject volume ;
    public GameObject superman;
    // Start is called before the first frame update
    void Start()
    {
        // Requires an active object tagged "volume" with a UIVolumeHandler, or Update throws every
        // frame.
        volume = GameObject.FindWithTag("volume");

    }

    // Update is called once per frame
    void Update()
    {
        if (superman != null && volume.GetComponent<UIVolumeHandler>().isOn==false)
        {
        print("if=on");
            superman.GetComponent<AudioSource>().mute = true;
           
        }else if (superman != null){
            superman.GetComponent<AudioSource>().mute = false;
        }
       
        
    }
}
