using UnityEngine;

/// <summary>The list of a multi-option palette button's selections. Behaviour comes with the editor issue.</summary>
public class InternalSelection : MonoBehaviour
{
    public void Trigger(int buttonID) { }
    public void TriggerMenu(EditorSelectionMenu.ButtonCapsule.Capsules capsule, int editor) { }
}
