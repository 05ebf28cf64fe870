/*
 * One design option: its ID, display name and the theme numbers it is allowed in.
 */
using UnityEngine;

[System.Serializable]
public class DesignCapsule {
    public int[] allowedThemes;
    public byte DesignID;
    public string capsuleName;
}
