/*
 * Switches a garage display between three cars. Each of the three public methods calls SetActive
 * on every one of the seventeen referenced objects. That means the visible state depends only on
 * which method ran last, never on earlier calls. Each method shows one of c1 to c3 with its
 * matching SB and buybt object, plus a fixed set of the b objects. img1 and img2 are shown for the
 * second and third car only.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class carmanager : MonoBehaviour
{

    public GameObject c1;
    public GameObject c2;
    public GameObject c3;

    public GameObject b1;
    public GameObject b2;
    public GameObject b3;
    public GameObject b4;
    public GameObject b5;
    public GameObject b6;

    public GameObject SB1;
    public GameObject SB2;
    public GameObject SB3;

    public GameObject buybt2;
    public GameObject buybt3;
    public GameObject buybt1;
    public GameObject img1;
    public GameObject img2;
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }












    /// <summary>
    /// Second car: shows c2, SB2, buybt2 and img1, plus b3 and b4. Every other object is hidden.
    /// </summary>
    public void secRight()
    {
        c1.SetActive(false);
        c2.SetActive(true);
        c3.SetActive(false);
        b2.SetActive(false);
        b1.SetActive(false);
        b5.SetActive(false);
        b6.SetActive(false);
        b3.SetActive(true);
        b4.SetActive(true);
        img1.SetActive(true);
        img2.SetActive(false);

        SB1.SetActive(false);
        SB2.SetActive(true);
        SB3.SetActive(false);
        buybt1.SetActive(false);
        buybt2.SetActive(true);
        buybt3.SetActive(false);

    }
    /// <summary>
    /// Third car: shows c3, SB3, buybt3 and img2, plus b5 only.
    /// </summary>
    public void thridRight()
    {
        c1.SetActive(false);
        c2.SetActive(false);
        c3.SetActive(true);
        b1.SetActive(false);
        b2.SetActive(false);
        b3.SetActive(false);
        b4.SetActive(false);
        b6.SetActive(false);
        b5.SetActive(true);
        img2.SetActive(true);
        img1.SetActive(false);

        SB1.SetActive(false);
        SB2.SetActive(false);
        SB3.SetActive(true);
        buybt2.SetActive(false);
        buybt3.SetActive(true);
        buybt1.SetActive(false);

    }
    /// <summary>
    /// First car: shows c1, SB1 and buybt1, plus b2. Both img objects are hidden.
    /// </summary>
    public void FirstRight()
    {
        c1.SetActive(true);
        c2.SetActive(false);
        c3.SetActive(false);
        b1.SetActive(false);
        b2.SetActive(true);
        b3.SetActive(false);
        b4.SetActive(false);
        b5.SetActive(false);
        b6.SetActive(false);
        img2.SetActive(false);
        img1.SetActive(false);
        SB1.SetActive(true);
        SB2.SetActive(false);
        SB3.SetActive(false);
        buybt2.SetActive(false);
        buybt3.SetActive(false);
        buybt1.SetActive(true);

    }
}
