// What the menu scene holds: the level list, its dialogs, settings, the error alert and the
// command-line reader. Its presentation pieces come from BuildMenuLook (MenuLookScene.cs).
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    public static partial class Scenes
    {
        /// <summary>
        /// Builds the menu under a root Menu object in this order: command reader and alert, level
        /// list, its three dialogs, the New and Import buttons, settings, and last the
        /// presentation.
        /// </summary>
        static void BuildMenu(Session session)
        {
            Transform menu = Make("Menu").transform;

            CommandLinesAndAlert(session, menu);

            var levels = Add<MenuLevelManager>(Make("LevelManager", menu));
            levels.levelList = (RectTransform)Make("LevelList", levels.transform, typeof(RectTransform)).transform;

            // The row is built under a fresh inactive Prefabs holder, so it stays a template that
            // never runs and serves as MenuLevelManager's Template.
            GameObject row = Make("Row", Prefabs(), typeof(RectTransform));
            var display = Add<MenuLevelDisplay>(row);
            // Each row's button calls Select on that row's own MenuLevelDisplay.
            Add<Button>(row).onClick.AddPersistentListener(display, "Select");
            display.levelName = Label("LevelName", row.transform, "Level");
            display.authorName = Label("Author", row.transform, "Author");
            display.gemCount = Label("Gems", row.transform);
            display.gem = Make("Gem", row.transform);
            display.crown1 = Make("Crown1", row.transform);
            display.crown2 = Make("Crown2", row.transform);
            display.crown3 = Make("Crown3", row.transform);
            levels.Template = row;

            levels.dialogMenu = Make("LevelDialog", menu);
            levels.names = new[] { Label("DialogLevelName", levels.dialogMenu.transform) };
            // Play, Edit and Delete share ExecuteAction and differ only by 1, 2 and 3. Export
            // calls ShowExplorer(true), and Import below calls ShowExplorer(false).
            Btn("Play", levels.dialogMenu.transform, levels, "ExecuteAction", 1);
            Btn("Edit", levels.dialogMenu.transform, levels, "ExecuteAction", 2);
            Btn("Delete", levels.dialogMenu.transform, levels, "ExecuteAction", 3);
            Btn("Export", levels.dialogMenu.transform, levels, "ShowExplorer", true);
            // Each dialog is switched off after its children exist, so it starts hidden. Find sees
            // only active objects, so its buttons can't be clicked until the code shows it.
            levels.dialogMenu.SetActive(false);

            levels.deleteDialogMenu = Make("DeleteDialog", menu);
            // Confirm and cancel call the same DeleteDialog, with true and false.
            Btn("ConfirmDelete", levels.deleteDialogMenu.transform, levels, "DeleteDialog", true);
            Btn("CancelDelete", levels.deleteDialogMenu.transform, levels, "DeleteDialog", false);
            levels.deleteDialogMenu.SetActive(false);

            levels.passwordDialogMenu = Make("PasswordDialog", menu);
            var password = Add<InputField>(Make("Password", levels.passwordDialogMenu.transform));
            // Ending an edit calls EnterPassword with the field's text. Entering the editor is a
            // separate button that calls EditLevel.
            password.onEndEdit.AddPersistentListener(levels, "EnterPassword");
            Btn("EnterEditor", levels.passwordDialogMenu.transform, levels, "EditLevel");
            levels.passwordDialogMenu.SetActive(false);

            Btn("New", menu, levels, "NewFile");
            Btn("Import", menu, levels, "ShowExplorer", false);

            var settings = Add<MenuSettings>(Make("Settings", menu));
            // Two name label objects, the tall one first, then the wide one.
            settings.names = new[] { Make("NameLabelTall", settings.transform), Make("NameLabelWide", settings.transform) };
            settings.nameInput = Make("PlayerName", settings.transform);
            var name = Add<InputField>(settings.nameInput);
            name.onEndEdit.AddPersistentListener(settings, "SetName");
            settings.playerName = Label("PlayerNameText", settings.nameInput.transform);
            settings.sensibility = Add<Slider>(Make("Sensibility", settings.transform));
            // The slider runs from 1 to 10, and every change calls SetSensibility with the new
            // value.
            settings.sensibility.minValue = 1;
            settings.sensibility.maxValue = 10;
            settings.sensibility.onValueChanged.AddPersistentListener(settings, "SetSensibility");
            settings.senseIndicator = Label("SensibilityText", settings.transform);

            BuildMenuLook();
        }
    }
}
