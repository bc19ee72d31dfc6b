using UnityEngine;

public class firstMenu : MonoBehaviour
{
    public GameObject playmode;
    public GameObject garage;
    public GameObject mainMenu;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// Play opens the garage first, so a car is chosen before any level loads.
    /// </summary>
    public void Onplay()
    {
        garage.SetActive(true);
        mainMenu.SetActive(false);
    }

    public void Ongarage()
    {
        garage.SetActive(true);
        mainMenu.SetActive(false);
    }

    /// <summary>
    /// The link to open comes from the button's own argument.
    /// </summary>
    public void OnMORE(string str)
    {
        Application.OpenURL(str);
    }



}
