using UnityEngine;
using UnityEngine.UI;
public class canvasSettings : MonoBehaviour
{
    public GameObject settings;


    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// These handlers store the steering mode that GameManager reads when a level starts.
    /// </summary>
    public void Onsett()
    {
        settings.SetActive(true);
    }
    public void onSelect()
    {
        settings.SetActive(false);
    }
    public void Onsteering()
    {
        PlayerPrefs.SetInt("controller",2);
    }
    public void OnArrows()
    {
        PlayerPrefs.SetInt("controller", 1);
    }
    public void OnTilt()
    {
        PlayerPrefs.SetInt("controller", 3);
    }
   
}
