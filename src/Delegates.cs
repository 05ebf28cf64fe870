/// <summary>A switch of group groupID turned state on or off (button plates to turrets, lasers and doors).</summary>
public delegate void TriggerEvent(int groupID, bool state);

/// <summary>A call with no arguments (the level's designs changed).</summary>
public delegate void MyDelegate();
