/// <summary>
/// Tile states passed to Cube.Init; the tests use locked and normal.
/// </summary>
public enum TileType
{
    normal,
    locked,
    passed
}
