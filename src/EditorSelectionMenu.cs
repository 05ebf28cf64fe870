/*
 * Builds the three tool palettes (ground, enemy, item) and turns button presses into Editor1's
 * active tool. InstantiateSetup spawns one button per option group plus a leading button 0 in each
 * palette, laid out in columns, and stores them in buttons[palette][button]. ButtonTrigger
 * refreshes every button for the chosen palette. It then picks the first selection of the pressed
 * group through SetEditor or, on a repeated press of a group with several selections, opens
 * multiSelection to choose among them. Button 0 sets ID 0, which puts Editor1 into erase mode for
 * that palette.
 */
using UnityEngine;
using UnityEngine.UI;

public class EditorSelectionMenu : MonoBehaviour {
    [System.Serializable]
    public class ButtonCapsule {
        [System.Serializable]
        public class Selection {
            public Transform visual;
            public Sprite icon;
            public int ID;
            public string args = "n";
            public Modifiers mod;
        }
        [System.Serializable]
        public class Capsules {
            public Sprite thumb;
            public Selection[] selections;
        }
        public Capsules[] capsules;
    }
    [System.Serializable]
    public class SlotSetup {
        public Transform block;
        /// <summary>
        /// startX and startY place the first button, and verticalLimit is how many buttons fill a
        /// column before the next column starts.
        /// </summary>
        public float verticalSpace, horizontalSpace, startX = 44, startY = 44;
        public int verticalLimit = 1;
    }

    public Editor1 editorCore;
    [Space]
    public ButtonCapsule groundOptions;
    public ButtonCapsule enemyOptions;
    public ButtonCapsule itemOptions;
    [Space]
    public SlotSetup groundSetup;
    public SlotSetup enemySetup;
    public SlotSetup itemSetup;
    [Space]
    public Transform buttonTemplate;
    public InternalSelection multiSelection;
    /// <summary>
    /// Palette and button index of the last press, used to detect a second press of the same
    /// button.
    /// </summary>
    int[] lastSelected = new int[2];

    private ButtonHolder[][] buttons;

    void Start() {
        InstantiateSetup();
    }

    void InstantiateSetup() {
        // Index 0 is ground, 1 enemy and 2 item; ButtonTrigger uses the same numbering.
        buttons = new ButtonHolder[3][];
        for (byte i = 0; i < 3; i++) {
            ButtonCapsule capsule = enemyOptions;
            SlotSetup setup = enemySetup;
            switch (i) {
                case 0:
                    capsule = groundOptions;
                    setup = groundSetup;
                    break;
                case 1:
                    capsule = enemyOptions;
                    setup = enemySetup;
                    break;
                case 2:
                    capsule = itemOptions;
                    setup = itemSetup;
                    break;
            }
            // One extra slot because button 0 has no option group; button j shows group j - 1.
            buttons[i] = new ButtonHolder[capsule.capsules.Length + 1];

            float posY = 0;
            float posX = 0;

            for (int j = 0; j <= capsule.capsules.Length; j++) {
                // Buttons fill a column downwards until verticalLimit, then move one column right.
                // With verticalLimit 2 and 4 groups, the 5 buttons land at (column, row) (0,0),
                // (0,1), (1,0), (1,1), (2,0).
                if (posY >= setup.verticalLimit) {
                    posY = 0;
                    posX++;
                }

                Transform button = Instantiate(buttonTemplate, Vector3.zero, Quaternion.identity, setup.block);
                button.localPosition = new Vector3(setup.startX + posX * setup.horizontalSpace, setup.startY + posY * setup.verticalSpace, 0);

                ButtonHolder holder = button.GetComponent<ButtonHolder>();
                holder.editor = i;

                if (j == 0) {
                    holder.button.colors = ColorBlock.defaultColorBlock;
                }
                if (j > 0) {
                    if (capsule.capsules[j - 1].thumb != null) {
                        holder.optionalImage.sprite = capsule.capsules[j - 1].thumb;
                    }
                    else {
                        holder.optionalImage.sprite = capsule.capsules[j - 1].selections[0].icon;
                    }


                    holder.mult = capsule.capsules[j - 1].selections.Length > 1;
                    holder.Selectable(i);
                }

                holder.buttonID = j;

                buttons[i][j] = holder;

                posY++;
            }

            // Each palette's width is fitted to its last column plus half a column gap; in the
            // example above it is startX + 2 * horizontalSpace + horizontalSpace / 2.
            switch (i) {
                case 0:
                    RectTransform rectTransform = setup.block.GetComponent<RectTransform>();
                    var sizeDelta = rectTransform.sizeDelta;
                    sizeDelta.x = (setup.startX + posX * setup.horizontalSpace) + setup.horizontalSpace / 2;
                    rectTransform.sizeDelta = sizeDelta;
                    break;
                case 1:
                    RectTransform rectTransform1 = setup.block.GetComponent<RectTransform>();
                    var sizeDelta1 = rectTransform1.sizeDelta;
                    sizeDelta1.x = (setup.startX + posX * setup.horizontalSpace) + setup.horizontalSpace / 2;
                    rectTransform1.sizeDelta = sizeDelta1;
                    break;
                case 2:
                    Debug.Log(posX);
                    RectTransform rectTransform2 = setup.block.GetComponent<RectTransform>();
                    var sizeDelta2 = rectTransform2.sizeDelta;
                    sizeDelta2.x = (setup.startX + posX * setup.horizontalSpace) + setup.horizontalSpace / 2;
                    rectTransform2.sizeDelta = sizeDelta2;
                    break;
            }
        }
    }
    /// <summary>
    /// editor is the palette index and buttonID the button within it. A first press of a group
    /// selects its first selection. Pressing the same group again, when it has more than one
    /// selection, opens the submenu instead and passes the matching canBuild value 1, 2 or 3.
    /// </summary>
    public void ButtonTrigger(byte editor, int buttonID) {

        for (int i = 0; i < buttons.Length; i++) {
            for (int j = 0; j < buttons[i].Length; j++) {
                if (buttons[i][j] != null) {
                    buttons[i][j].Selectable(editor);
                }
            }
        }

        if (buttons[editor][buttonID].mult && lastSelected[0] == editor && lastSelected[1] == buttonID) {
            switch (editor) {
                case 0:
                    multiSelection.TriggerMenu(groundOptions.capsules[buttonID - 1], 1);
                    break;
                case 1:
                    multiSelection.TriggerMenu(enemyOptions.capsules[buttonID - 1], 2);
                    break;
                case 2:
                    multiSelection.TriggerMenu(itemOptions.capsules[buttonID - 1], 3);
                    break;
            }
            lastSelected[0] = editor; lastSelected[1] = buttonID;
        }
        else {
            switch (editor) {
                case 0:
                    // Button 0 selects ID 0 with default args, the erase mode of the matching
                    // tool.
                    if (buttonID > 0) {
                        SetEditor(1, groundOptions.capsules[buttonID - 1].selections[0].ID, groundOptions.capsules[buttonID - 1].selections[0].args);
                    }
                    else {
                        SetEditor(1, 0, "n");
                    }
                    break;
                case 1:
                    if (buttonID > 0) {
                        SetEditor(2, enemyOptions.capsules[buttonID - 1].selections[0].ID, enemyOptions.capsules[buttonID - 1].selections[0].args);
                    }
                    else {
                        SetEditor(2, 0, "n");
                    }
                    break;
                case 2:
                    if (buttonID > 0) {
                        SetEditor(3, itemOptions.capsules[buttonID - 1].selections[0].ID, itemOptions.capsules[buttonID - 1].selections[0].args);
                    }
                    else {
                        SetEditor(3, 0, "n");
                    }
                    break;
            }
            lastSelected[0] = editor; lastSelected[1] = buttonID;
        }
    }

    /// <summary>
    /// editor is written to canBuild, so 1, 2 and 3 choose Editor1's ground, enemy and item tools.
    /// </summary>
    private void SetEditor(byte editor, int id, string args) {
        editorCore.placementIndex = id;
        editorCore.placementArgs = args;
        editorCore.canBuild = editor;
    }
}
