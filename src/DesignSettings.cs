/*
 * Serializable list of the available design options.
 */
using UnityEngine;

[System.Serializable]
public class DesignSettings {
    public DesignCapsule[] options;
}
