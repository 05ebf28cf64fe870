using UnityEngine;

/// <summary>A block of fragile or moving tiles. Behaviour comes with the obstacles issue.</summary>
public class ManagerDynamicGroups : MonoBehaviour
{
    public enum GroupType { fragile, mover, moverAuto }
    public TileGenerator tileGenerator;
    public LevelDecompiler levelDecompiler;
    public Material activeMaterial;
    public GroupType groupType;
    public int autoX, autoY;
    public MoverVisual moverActivator;

    public void TriggerGroup(GameEvents gameEvents, int z, Transform ball) { }
    public void TriggerGroup(int x, int z, GameEvents gameEvents, int row, int column) { }
}
