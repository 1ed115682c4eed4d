/*
 * Holds a prefab and its integer sizes, given to Cube.Init.
 */
using UnityEngine;

public class PrefabMatcher
{
    public GameObject val;
    public int sizeX;
    public int sizeY;
}
