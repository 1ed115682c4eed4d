/*
 * Two xUnit facts drive Cube through Program's reflection helpers and check only state visible
 * from outside: the blocked overlay's activeSelf, scenery and tile positions, rotation, audio and
 * the static vibration counter.
 */
using UnityEngine;
using Xunit;

public class CubeTests
{
    [Fact]
    public void InitShowsOverlayWhenLockedAndPlacesScenery()
    {
        GameObject blocked = new GameObject();
        Transform envContainer = new Transform();
        Cube cube = Program.NewTile(blocked, envContainer);
        cube.Init(new PrefabMatcher { val = new GameObject(), sizeX = 3, sizeY = 3 }, TileType.locked, new BorderType[0]);
        Assert.True(blocked.activeSelf);
        Assert.Equal(new Vector3(1, -1, 0), envContainer.children[0].localPosition);
        cube.Init(null, TileType.normal, new BorderType[0]);
        Assert.False(blocked.activeSelf);
        Assert.Equal(new Vector3(0, 0, -0.2f), cube.transform.localPosition);
    }

    [Fact]
    public void PlayersFirstEntryFlipsTile()
    {
        Cube cube = Program.NewTile(new GameObject(), new Transform());
        // An Untagged entry is expected to change nothing; of the two Player entries, only the
        // first is expected to rotate the tile by 180 degrees about y.
        Program.Enter(cube, "Untagged", direction.up);
        Program.Enter(cube, "Player", direction.left);
        Program.Enter(cube, "Player", direction.down);
        Assert.Equal(new Vector3(0, 180, 0), cube.transform.localRotation.eulerAngles);
        Assert.True(cube.GetComponent<AudioSource>().isPlaying);
        Assert.Equal(1, Handheld.vibrations);
    }
}
