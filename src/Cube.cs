/*
 * A board tile that flips over once when the player enters it. Init sets the tile's type, shows
 * the locked overlay for locked tiles, spawns an optional environment prefab and moves normal
 * tiles forward. OnTriggerEnter marks the tile passed, turns it 180 degrees in the player's
 * movement direction and plays sound and vibration through SoundManager.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Serialization;

public class Cube : MonoBehaviour
{
    #region Fields
    
    public TileType Type;
    [SerializeField] private Transform EnvContainer;
    private AudioSource _source;
    [SerializeField] private GameObject _blockedTyle;
    #endregion


    #region UnityCallFuncs
    void Start()
    {
        // The AudioSource fetched here is what OnTriggerEnter later hands to SoundManager.
        _source = GetComponent<AudioSource>();
    }

   
    void Update()
    {

    }
    #endregion


    #region Methods

    public void Init(PrefabMatcher enviroment, TileType type, BorderType[] bordType)
    {
        Type = type;
        _blockedTyle.SetActive(type == TileType.locked);
        if (enviroment != null)
        {
            GameObject env =  Instantiate(enviroment.val, EnvContainer);
         
            // Shifts by half of (size - 1) to centre a multi-cell prefab. For example, sizeX 3
            // moves it +1 on x and sizeY 3 moves it -1 on y; a 1x1 prefab does not move.
            env.transform.localPosition = new Vector3(env.transform.localPosition.x + (enviroment.sizeX - 1)/2f, env.transform.localPosition.y - (enviroment.sizeY - 1) / 2f, env.transform.localPosition.z);
            env.transform.localRotation = Quaternion.Euler(-90, 0, 0);
        }
        // World z is reset to 0 first, so normal tiles end up 0.2 closer in local z than the
        // others.
        transform.position = new Vector3(transform.position.x, transform.position.y, 0);
        if (type == TileType.normal)
        {
            transform.localPosition = new Vector3(transform.localPosition.x,transform.localPosition.y, transform.localPosition.z - 0.2f);
        }
    }

    #endregion

    private void OnDisable()
    {
     
    }

    private void OnTriggerEnter(Collider collider)
    {
        if(collider.gameObject.tag=="Player" && Type != TileType.passed)
        {
            CharacterManager player = collider.gameObject.GetComponent<CharacterManager>();
            // The tile is marked passed before the one-second turn, so later trigger contacts fail
            // the check above.
            MarkTilePassed();
            // Empty and up both turn about +x, and down turns the opposite way. Left and right
            // turn about y.
            switch (player.Movement)
            {
                case direction.empty:
                    transform.DOLocalRotate(new Vector3(180, 0, 0), 1, RotateMode.LocalAxisAdd).OnComplete(()=>{ });
                    break;
                case direction.up:
                    transform.DOLocalRotate(new Vector3(180,0,0), 1, RotateMode.LocalAxisAdd).OnComplete(() => { });
                    break;
                case direction.down:
                    transform.DOLocalRotate(new Vector3(-180, 0, 0), 1, RotateMode.LocalAxisAdd).OnComplete(() => { });
                    break;
                case direction.left:
                    transform.DOLocalRotate(new Vector3(0, 180, 0), 1, RotateMode.LocalAxisAdd).OnComplete(() => { });
                    break;
                case direction.right:
                    transform.DOLocalRotate(new Vector3(0, -180, 0), 1, RotateMode.LocalAxisAdd).OnComplete(() => { });
                    break;
                default:
                    break;
            }

            SoundManager.Instance.PlayOpenTile(_source);
            SoundManager.Instance.VibrateOpenTile();
        }
    }

    void MarkTilePassed()
    {
        Type = TileType.passed;
    }
    
}
