// What the menu scene holds: the level list, its dialogs, settings, the error alert and the
// command-line reader. Its presentation pieces come from BuildMenuLook (MenuLookScene.cs).
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    public static partial class Scenes
    {
        static void BuildMenu(Session session)
        {
            Transform menu = Make("Menu").transform;

            var lines = Add<CommandLines>(Make("CommandLines", menu));
            lines.general = session.General;
            lines.music = session.Music;

            // The catcher is a root object: it keeps itself (and its alert) across scene loads.
            var catcher = Add<ErrorCatcher>(Make("ErrorCatcher"));
            catcher.button = (RectTransform)Make("Alert", catcher.transform, typeof(RectTransform)).transform;
            catcher.button.anchoredPosition = new Vector2(0, 30);
            catcher.textOutput = MenuLabel("AlertText", catcher.button, "");
            MenuButton("Hide", catcher.button, catcher, "Hide");
            MenuButton("SaveLog", catcher.button, catcher, "SaveLog");

            var levels = Add<MenuLevelManager>(Make("LevelManager", menu));
            levels.levelList = (RectTransform)Make("LevelList", levels.transform, typeof(RectTransform)).transform;

            GameObject row = Make("Row", Prefabs(), typeof(RectTransform));
            var display = Add<MenuLevelDisplay>(row);
            MenuButton(row, display, "Select");
            display.levelName = MenuLabel("LevelName", row.transform, "Level");
            display.authorName = MenuLabel("Author", row.transform, "Author");
            display.gemCount = MenuLabel("Gems", row.transform, "");
            display.gem = Make("Gem", row.transform);
            display.crown1 = Make("Crown1", row.transform);
            display.crown2 = Make("Crown2", row.transform);
            display.crown3 = Make("Crown3", row.transform);
            levels.Template = row;

            levels.dialogMenu = Make("LevelDialog", menu);
            levels.names = new[] { MenuLabel("DialogLevelName", levels.dialogMenu.transform, "") };
            MenuButton("Play", levels.dialogMenu.transform, levels, "ExecuteAction", 1);
            MenuButton("Edit", levels.dialogMenu.transform, levels, "ExecuteAction", 2);
            MenuButton("Delete", levels.dialogMenu.transform, levels, "ExecuteAction", 3);
            MenuButton("Export", levels.dialogMenu.transform, levels, "ShowExplorer", true);
            levels.dialogMenu.SetActive(false);

            levels.deleteDialogMenu = Make("DeleteDialog", menu);
            MenuButton("ConfirmDelete", levels.deleteDialogMenu.transform, levels, "DeleteDialog", true);
            MenuButton("CancelDelete", levels.deleteDialogMenu.transform, levels, "DeleteDialog", false);
            levels.deleteDialogMenu.SetActive(false);

            levels.passwordDialogMenu = Make("PasswordDialog", menu);
            var password = Add<InputField>(Make("Password", levels.passwordDialogMenu.transform));
            password.onEndEdit.AddPersistentListener(levels, "EnterPassword");
            MenuButton("EnterEditor", levels.passwordDialogMenu.transform, levels, "EditLevel");
            levels.passwordDialogMenu.SetActive(false);

            MenuButton("New", menu, levels, "NewFile");
            MenuButton("Import", menu, levels, "ShowExplorer", false);

            var settings = Add<MenuSettings>(Make("Settings", menu));
            settings.names = new[] { Make("NameLabelTall", settings.transform), Make("NameLabelWide", settings.transform) };
            settings.nameInput = Make("PlayerName", settings.transform);
            var name = Add<InputField>(settings.nameInput);
            name.onEndEdit.AddPersistentListener(settings, "SetName");
            settings.playerName = MenuLabel("PlayerNameText", settings.nameInput.transform, "");
            settings.sensibility = Add<Slider>(Make("Sensibility", settings.transform));
            settings.sensibility.minValue = 1;
            settings.sensibility.maxValue = 10;
            settings.sensibility.onValueChanged.AddPersistentListener(settings, "SetSensibility");
            settings.senseIndicator = MenuLabel("SensibilityText", settings.transform, "");

            BuildMenuLook(session);
        }

        static Text MenuLabel(string name, Transform parent, string text)
        {
            var label = Add<Text>(Make(name, parent));
            label.text = text;
            return label;
        }

        static Button MenuButton(string name, Transform parent, Object target, string method, params object[] args) =>
            MenuButton(Make(name, parent), target, method, args);
        static Button MenuButton(GameObject go, Object target, string method, params object[] args)
        {
            var button = Add<Button>(go);
            button.onClick.AddPersistentListener(target, method, args);
            return button;
        }
    }
}
