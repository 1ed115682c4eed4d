/// <summary>
/// Movement directions stored on CharacterManager; empty is the default value zero.
/// </summary>
public enum direction
{
    empty,
    up,
    down,
    left,
    right
}
