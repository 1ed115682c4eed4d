/*
 * Component carrying an entering object's movement, which Program sets before firing the trigger.
 */
using UnityEngine;

public class CharacterManager : MonoBehaviour
{
    public direction Movement;
}
