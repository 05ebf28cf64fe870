/*
 * Hides the UIs object once the text submitted in this object's InputField equals a fixed string.
 * Value changes are listened to but do nothing.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class Password : MonoBehaviour
{
    public GameObject UIs;


    public InputField inputField;
    void Start()
    {
        transform.GetComponent<InputField>().onValueChange.AddListener(Change);
        transform.GetComponent<InputField>().onEndEdit.AddListener(End);
    }

    void Change(string str)
    {
      
    }
    void End(string str)
    {
        if(str == "YOUR_PASSWORD_HERE")
        {
            UIs.SetActive(false);
        }
    }
}
