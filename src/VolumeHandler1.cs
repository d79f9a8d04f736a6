using UnityEngine;

public class VolumeHandler1 : MonoBehaviour
{
    public UIVolumeHandler vol;
    AudioSource a_s ;

    // Start is called before the first frame update
    void Start()
    {
        // Found once by exact object name, so renaming that object breaks this.
        vol = GameObject.Find("UI_Volume_Handler").GetComponent<UIVolumeHandler>();
        a_s = GetComponent<AudioSource> ();
        
    }

    // Update is called once per frame
    void Update()
    {
        // Re-applied every frame, so toggling isOn takes effect on the next Update.
        if (vol.isOn)
        {
            a_s.mute = false;
        }else{
            a_s.mute=true;
        }
        
    }
}
