/*
 * Shows one level row in the menu list and passes clicks back to the manager. `MenuLevelManager`
 * builds the row from a template and calls `SetData`. After that, `Select` sends the row's path
 * and capsule back to `SelectLevel`.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuLevelDisplay : MonoBehaviour
{
    private MenuLevelManager mlm;
    private MenuLevelManager.LevelCapsule levelData;

    public Text levelName;
    public Text authorName;
    public Text gemCount;

    public GameObject gem;
    public GameObject crown1;
    public GameObject crown2;
    public GameObject crown3;

    private string path = "null";

    /// <summary>
    /// Depends on `SetData` having run first. Until then `mlm` is unassigned and the call fails.
    /// </summary>
    public void Select()
    {
        mlm.SelectLevel(path, levelData, this);
    }

    public void SetData(MenuLevelManager.LevelCapsule capsule, MenuLevelManager menu)
    {
        mlm = menu;
        levelData = capsule;

        // Storing this row's GameObject in the capsule lets the manager destroy the right row when
        // the level is deleted.
        levelData.barIndicator = gameObject;

        path = capsule.path;
        // The string "null" is the capsule's marker for "no value". In that case the template's
        // existing text is kept.
        if (capsule.levelName != "null")
            levelName.text = capsule.levelName;
        if (capsule.authorName != "null")
            authorName.text = capsule.authorName;

        // A level with no gems shows no count and also hides the gem icon.
        if (capsule.gemCount > 0)
            gemCount.text = string.Format(": {0}", capsule.gemCount);
        else
        {
            gemCount.text = string.Empty;
            gem.SetActive(false);
        }

        // Each crown appears once the count passes its threshold. For example, crownCount 2 shows
        // crown1 and crown2 and hides crown3.
        crown1.SetActive(capsule.crownCount > 0);
        crown2.SetActive(capsule.crownCount > 1);
        crown3.SetActive(capsule.crownCount > 2);
    }
}
