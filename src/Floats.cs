/*
 * Serializable holder for one float, deletePos, so Unity can store it.
 */
using System;
using UnityEngine;

[Serializable]
public class Floats
{
    public float deletePos;
}
