/*
 * Deactivates its own GameObject when Login finds that the password field's text equals a fixed
 * string.
 */
using UnityEngine;
using UnityEngine.UI;

public class Step1_Manager : MonoBehaviour
{
    public GameObject theneedtono;

    public Text user_Text;
    public InputField password_Inputfield;



    void Login(GameObject go)
    {
        if (password_Inputfield.text == "YOUR_PASSWORD_HERE")
        {
            this.gameObject.active = false;
        }
    }
}
