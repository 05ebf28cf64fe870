/*
 * Moves a ball through a tile level and decides each frame whether it stands on ground, hits a
 * hazard, collects a pickup, jumps or finishes. SetCollisions loads a ground grid and a layered
 * obstacle grid and keeps backups, which RestoreCollisions copies back for another attempt. Update
 * first calls UpdateEvents for the progress text, the win test and jump height. Unless the level
 * is won, it then probes the obstacle grid and, while the ball is not airborne, the ground grid.
 * Those probes clear the shared Safe flag, and a frame that ends with Safe false ends the run as a
 * loss and disables the component.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameEvents : MonoBehaviour
{
    /// <summary>
    /// Of these settings, CheckNeighbours reads size, which is how far in tiles the ball may
    /// overhang a cell edge and still count as held up by the neighbouring cell.
    /// </summary>
    [System.Serializable] public class GroundFunctionSettings
    {
        public Transform position;
        public Vector2 size;
        public int Length;
        public int collisionOffset;
        public Transform view;

        public string current;
    }
    /// <summary>
    /// jumpMotion is sampled with the jump's 0 to 1 progress and scaled by jumpHeight to give the
    /// height above StartPos.y. jumpDistance and jumpDistanceSuper are the lengths along z of a pad
    /// jump and a super jump.
    /// </summary>
    [System.Serializable] public class BallSettings
    {
        public AnimationCurve jumpMotion;
        public float jumpHeight = 2;
        public float jumpHeightMini = 1.5f;
        public float jumpDistance = 4;
        public float jumpingHeightMini = 2;
        public float jumpDistanceSuper = 11;
        public float startJumpIn = 0.25f;
    }
    public GroundFunctionSettings ground;
    public BallSettings ball;

    public GameStats gameManager;

    /// <summary>
    /// Indices used: 0 jump pad, 1 super jump, 2 hazard hit, 3 gem, 4 crown, 5 moving-tile trigger,
    /// so at least six entries are needed.
    /// </summary>
    public AudioSource[] sounds;
    public GameObject flyEffect;
    public ThemeManager themeManager;

    public TileGenerator tg;
    public UIController ct;
    public ProgressTracking pt;
    public Text percent;
    public Transform mainCamera;

    public GameObject pop;

    public MeshRenderer rend;

    //----- COLLISIONS
    [HideInInspector] public byte[,] groundCollisions;
    [HideInInspector] public byte[,] groundCollisionsBackup;

    /// <summary>
    /// Obstacle columns run 0..10 and equal the ground column plus 2, so levelVisuals is read at
    /// that column minus 2.
    /// </summary>
    [HideInInspector] public byte[,,] enemyCollisions;
    [HideInInspector] public byte[,,] enemyCollisionsBackup;


    private Vector3[] endPoses = new Vector3[2];

    /// <summary>
    /// When set, hazards and missing ground are ignored, but pads, pickups and triggers still fire.
    /// </summary>
    public bool Invencible;
    /// <summary>
    /// The z where the current jump began; jump progress and the height layer are both measured
    /// from it.
    /// </summary>
    private float jumpStart;
    private float lastBallPos;
    /// <summary>
    /// The last progress value from UpdateEvents, reported with a cap of 99 when the run is lost.
    /// </summary>
    private float lastpercentage;
    bool win;
    /// <summary>
    /// 0 on the ground, 1 in a pad or start-portal jump, 2 in a super jump; ground checks run only
    /// at 0.
    /// </summary>
    byte isJumping;
    /// <summary>
    /// The first enemyCollisions index. The jump tables set it to 0, 1 or 2, so that array needs at
    /// least three layers.
    /// </summary>
    byte jumpingHeight;
    byte crowns;
    byte gems;
    private int lastCheckedX;
    private int lastCheckedY;
    /// <summary>
    /// Jump heights are added to its y, and the win glide brings x and y back to it.
    /// </summary>
    private Vector3 StartPos;
    private ThemeCapsule[] themes;

    void Start()
    {
        GlobalValues.MainValues.gameEvents = this;
        // Preview hides the ball mesh, and the probes and jump motion also return early in
        // preview.
        if(GlobalValues.MainValues.preview)
        {
            rend.gameObject.SetActive(false);
        }
        StartPos = transform.position;
        ct.StartPlay(false);
    }
    /// <summary>
    /// The first theme is applied at once, so the array needs at least one entry.
    /// </summary>
    public void SetTheme(ThemeCapsule[] themes)
    {
        this.themes = themes;
        themeManager.CompleteChange(themes[0]);
    }
    /// <summary>
    /// Undoes what a loss did in Update by re-enabling the component and setting Safe again; grids,
    /// jump state and counters are reset in RestoreCollisions.
    /// </summary>
    public void RestartTheme()
    {
        ct.StartPlay(false);
        this.enabled = true;
        Safe = true;
    }

    public void SetCollisions(byte [,] groundData, byte [,,] enemyData)
    {
        groundCollisions = new byte[groundData.GetLength(0), groundData.GetLength(1)];
        groundCollisionsBackup = new byte[groundData.GetLength(0), groundData.GetLength(1)];
        for (int x = 0; x < groundData.GetLength(0); x++)
        {
            for(int z = 0; z < groundData.GetLength(1); z++)
            {
                groundCollisions[x, z] = groundData[x, z];
                groundCollisionsBackup[x, z] = groundData[x, z];
            }
        }

        // If cell [2,2] is empty it becomes plain ground in both copies, so restarts keep it
        // standable.
        if(groundCollisionsBackup[2, 2] == 0)
        {
            groundCollisions[2, 2] = 1;
            groundCollisionsBackup[2, 2] = 1;
        }
        // With a start portal the ball begins hidden inside a pad-style jump from its current z,
        // so ground checks wait until that jump lands.
        if(GlobalValues.MainValues.startPortal)
        {
            isJumping = 1;
            jumpStart = transform.position.z;
            rend.enabled = false;
        }
        // The backup is the caller's array itself and the working copy is new, so pickups cleared
        // during play leave the backup as it was.
        enemyCollisionsBackup = enemyData;

        enemyCollisions = new byte[enemyCollisionsBackup.GetLength(0), enemyCollisionsBackup.GetLength(1), enemyCollisionsBackup.GetLength(2)];
        for (int x = 0; x < enemyCollisionsBackup.GetLength(0); x++)
        {
            for (int z = 0; z < enemyCollisionsBackup.GetLength(1); z++)
            {
                for (int h = 0; h < enemyCollisionsBackup.GetLength(2); h++)
                {
                    enemyCollisions[x, z, h] = enemyCollisionsBackup[x, z, h];
                }
            }
        }
    }

    void Update()
    {
        UpdateEvents();

        // After the win, x and y glide from where the ball crossed the finish back to StartPos.
        // glide runs 0 to 1 as z goes from levelLength-1 to levelLength+8, for example 0.5 at
        // levelLength+3.5.
        if(win)
        {
            if (rend.enabled)
            {
                float ballZ = transform.position.z;
                float glide = Mathf.InverseLerp(GlobalValues.MainValues.levelLength-1, GlobalValues.MainValues.levelLength+8,transform.position.z);
                transform.position = Vector3.Lerp(endPoses[0], new Vector3(StartPos.x, StartPos.y, transform.position.z), glide);
                // Lerp would also pull z toward endPoses[0].z, so the saved z is put back.
                transform.position = new Vector3(transform.position.x, transform.position.y, ballZ);
                // Past levelLength+9.5 the ball is hidden and the finish is reported with 100.
                // Turning rend off keeps this from running again.
                if (transform.position.z > GlobalValues.MainValues.levelLength+9.5f)
                {
                    rend.enabled = false;
                    pt.rolling = false;
                    pop.SetActive(true);
                    ct.Finish(crowns, gems, 100);
                    GlobalValues.InvokeEvents.CameraShake.SetShake(4, 1, 1);

                }
            }
        }
        else
        {
            currentBallPos = transform.position.z;
            // Obstacles are probed at round(x+5) and ground at round(x+3). Ground is skipped while
            // airborne, so a jump carries the ball over gaps.
            if (Safe)
            {
                CheckEnemies(Mathf.RoundToInt(transform.position.x + 5), Mathf.RoundToInt(transform.position.z));
                if (isJumping == 0)
                {
                    CheckGround();
                }          
            }
            // Safe is read again after the probes, so a hit in this frame ends the run in the same
            // frame. With the component disabled, Update stops until RestartTheme.
            if (!Safe)
            {
                gameManager.Loose();
                ct.Finish(crowns, gems, Mathf.Clamp(lastpercentage, 0, 99));
                isJumping = 0;
                jumpStart = 0;
                flyEffect.SetActive(false);
                enabled = false;
            }
            lastBallPos = transform.position.z;
        }


    }

    float currentBallPos;
    private void CheckTheme()
    {
        for(int i = 0; i < themes.Length; i++)
        {
            if (lastBallPos < themes[i].Tile && currentBallPos > themes[i].Tile)
                themeManager.CompleteChange(themes[i]);
        }
    }

    /// <summary>
    /// SetCollisions must have run first, since both grids are copied back over the working arrays
    /// at the backup's sizes.
    /// </summary>
    public void RestoreCollisions()
    {
        for (int x = 0; x < groundCollisionsBackup.GetLength(0); x++)
        {
            for (int z = 0; z < groundCollisionsBackup.GetLength(1); z++)
            {
                groundCollisions[x, z] = groundCollisionsBackup[x, z];
            }
        }
        for (int x = 0; x < enemyCollisionsBackup.GetLength(0); x++)
        {
            for (int z = 0; z < enemyCollisionsBackup.GetLength(1); z++)
            {
                for (int h = 0; h < enemyCollisionsBackup.GetLength(2); h++)
                {
                    enemyCollisions[x, z, h] = enemyCollisionsBackup[x, z, h];
                }
            }
        }

        isJumping = 0;
        jumpingHeight = 0;
        // Without a start portal the ball reappears; with one it stays hidden and starts a jump
        // from StartPos.z again, as in SetCollisions.
        if (!GlobalValues.MainValues.startPortal)
            rend.enabled = true;
        pop.SetActive(false);
        if(GlobalValues.MainValues.startPortal)
        {
            isJumping = 1;
            jumpStart = StartPos.z;
            rend.enabled = false;
        }
        pt.rolling = true;
        gems = 0;
        crowns = 0;
        win = false;
    }

    /// <summary>
    /// Ground values that hold the ball up. 0 and values above 5 count as a gap.
    /// </summary>
    private int[] safes = new int[] { 1, 2, 3, 4, 5 };
    
    public bool Safe = true;

    private void CheckInteractiveGround(int checkX, int checkY)
    {
        // Cells outside columns 0..6 or past the last row are ignored.
        if(checkX >=0 && checkX <= 6 && checkY >=0 && checkY <= groundCollisions.GetLength(1) - 1)
        {
            // Pad, fragile and moving tiles become plain ground (1) once fired, so each fires only
            // once per attempt. RestoreCollisions brings them back from groundCollisionsBackup.
            if (groundCollisions[checkX, checkY] == 2)
            {
                isJumping = 1;
                sounds[0].Play();
                jumpStart = transform.position.z;

                tg.levelVisuals[checkX, checkY].Tile.GetComponent<JumpPad>().Trigger();
                groundCollisions[checkX, checkY] = 1;
            }
            else if (groundCollisions[checkX, checkY] == 3)
            {
                tg.levelVisuals[checkX, checkY].Tile.GetComponent<FragileTile>().Activate();
                groundCollisions[checkX, checkY] = 1;
            }
            else if (groundCollisions[checkX, checkY] == 4)
            {
                sounds[5].Play();
                tg.levelVisuals[checkX, checkY].Tile?.GetComponentInParent<ManagerDynamicGroups>()?.TriggerGroup(this,checkY,transform);
                groundCollisions[checkX, checkY] = 1;
            }
        }
    }

    /// <summary>
    /// Codes: 5 and 6 clear Safe unless Invencible, 2 starts a super jump, 3 and 4 add a gem or a
    /// crown, 8 to 11 start a dynamic group with directions (-1,0), (0,1), (1,0) and (0,-1), and 12
    /// presses a button plate.
    /// </summary>
    void CheckEnemies(int checkX, int checkY)
    {
        if (GlobalValues.MainValues.preview) return;

        Vector3 ballPos = transform.position;

        // enemyCollisions is indexed [height layer, column, row]. A pickup or hazard only reacts
        // when the ball is at the same jumpingHeight layer.
        if (checkX >= 0 && checkX <= 10 && checkY >= 0 && checkY < enemyCollisions.GetLength(2) && enemyCollisions[jumpingHeight,checkX,checkY] != 0)
        {
            if (enemyCollisions[jumpingHeight, checkX, checkY] == 5 && !Invencible)
            {
                sounds[2].Play();
                GlobalValues.InvokeEvents.CameraShake.SetShake(4, 0.75f, 1);
                Safe = false;
            }
            else if (enemyCollisions[jumpingHeight, checkX, checkY] == 6 && !Invencible)
            {
                sounds[2].Play();

                GlobalValues.InvokeEvents.CameraShake.SetShake(4, 0.75f, 1);
                Safe = false;
            }
            else if (enemyCollisions[jumpingHeight, checkX, checkY] == 2)
            {
                flyEffect.SetActive(true);
                // Resetting jumpStart here also replaces a pad jump already in progress.
                isJumping = 2;
                sounds[1].Play();

                jumpStart = ballPos.z;
            }
            else if (enemyCollisions[jumpingHeight, checkX, checkY] == 3)
            {
                sounds[3].Play();
                gems++;
                // Collected pickups are cleared so they count once. RestoreCollisions restores
                // them from enemyCollisionsBackup.
                enemyCollisions[jumpingHeight, checkX, checkY] = 0;
                // The pickup's visual only plays if its object has a PickUpActivator above it.
                if(tg.levelVisuals[checkX - 2, checkY].Enemy != null && tg.levelVisuals[checkX - 2, checkY].Enemy.GetComponentInParent<PickUpActivator>()!=null)
                {
                    tg.levelVisuals[checkX - 2, checkY].Enemy.GetComponentInParent<PickUpActivator>().Trigger();
                }
            }
            else if (enemyCollisions[jumpingHeight, checkX, checkY] == 4)
            {
                sounds[4].Play();

                crowns++;
                enemyCollisions[jumpingHeight, checkX, checkY] = 0;
            }
            else if (enemyCollisions[jumpingHeight, checkX, checkY] == 8)
            {
                tg.levelVisuals[checkX - 2, checkY].Tile?.GetComponentInParent<ManagerDynamicGroups>()?.TriggerGroup(-1,0,this,checkY,checkX);
            }
            else if (enemyCollisions[jumpingHeight, checkX, checkY] == 9)
            {
                if (tg.levelVisuals[checkX - 2, checkY].Tile != null && tg.levelVisuals[checkX - 2, checkY].Tile.GetComponentInParent<ManagerDynamicGroups>() != null)
                {
                    tg.levelVisuals[checkX - 2, checkY].Tile.GetComponentInParent<ManagerDynamicGroups>().TriggerGroup(0,1,this, checkY, checkX);
                }
            }
            else if (enemyCollisions[jumpingHeight, checkX, checkY] == 10)
            {
                if (tg.levelVisuals[checkX - 2, checkY].Tile != null && tg.levelVisuals[checkX - 2, checkY].Tile.GetComponentInParent<ManagerDynamicGroups>() != null)
                {
                    tg.levelVisuals[checkX - 2, checkY].Tile.GetComponentInParent<ManagerDynamicGroups>().TriggerGroup(1,0,this, checkY, checkX);
                }
            }
            else if (enemyCollisions[jumpingHeight, checkX, checkY] == 11)
            {
                if (tg.levelVisuals[checkX - 2, checkY].Tile != null && tg.levelVisuals[checkX - 2, checkY].Tile.GetComponentInParent<ManagerDynamicGroups>() != null)
                {
                    tg.levelVisuals[checkX - 2, checkY].Tile.GetComponentInParent<ManagerDynamicGroups>().TriggerGroup(0,-1,this, checkY, checkX);
                }
            }
            else if (enemyCollisions[jumpingHeight,checkX,checkY] == 12)
            {
                if (tg.levelVisuals[checkX - 2, checkY].Tile != null && tg.levelVisuals[checkX - 2, checkY].Enemy.GetComponentInParent<ButtonPlate>() != null)
                {
                    tg.levelVisuals[checkX - 2, checkY].Enemy.GetComponentInParent<ButtonPlate>().Trigger();
                }
            }
        }
    }

    void UpdateEvents()
    {
        Vector3 ballPos = transform.position;
        // Progress is the ball's z between 1.5 and levelLength-1, scaled to 0..100.
        float percentage = lastpercentage =Mathf.InverseLerp(1.5f, GlobalValues.MainValues.levelLength - 1, ballPos.z) * 100;
        // Taking 0.4999 off before rounding shows the value rounded down: 42.7 shows 42 and 99.6
        // shows 99, while exactly 100 shows 100.
        percent.text = (percentage - 0.4999f).ToString("0") + "%";

            // Crossing levelLength-1 sets win once and calls Win. endPoses keeps the ball and
            // camera positions at that moment.
            if (ballPos.z >= GlobalValues.MainValues.levelLength-1f && !win)
            {
                endPoses[0] = transform.position;
                endPoses[1] = mainCamera.position;
                win = true;
                gameManager.Win();
            }

        else if (ballPos.z < GlobalValues.MainValues.levelLength-1 && !GlobalValues.MainValues.preview)
        {

            if (isJumping == 1)
            {
                byte[] heights = {1,2,2,2,0};
                // Progress runs from jumpStart to round(jumpStart)+jumpDistance. InverseLerp
                // clamps, so percent is exactly 1 once z reaches the end.
                float percent = Mathf.InverseLerp(jumpStart, Mathf.Round(jumpStart) + ball.jumpDistance, transform.position.z);
                ballPos.y = StartPos.y +  ball.jumpMotion.Evaluate(percent) * ball.jumpHeight;
                    if(percent == 1)
                    {
                        jumpingHeight = 0;
                        isJumping = 0;
                        // Out of a start portal's jump, the hidden ball shows again.
                        rend.enabled = true;
                    }                
                // The layer comes from whole tiles travelled. For example, jumpStart 10.3 and z
                // 12.6 give 13-10 = 3, which is layer 2, and from 4 tiles on it is 0. It runs
                // after the landing branch, so the table sets the landing layer.
                jumpingHeight = heights[Mathf.Clamp(Mathf.RoundToInt(ballPos.z) - Mathf.RoundToInt(jumpStart),0,heights.Length-1)];
                    
                transform.position = ballPos;
                
            }
            else if (isJumping == 2)
            {
                // A super jump uses the same scheme over jumpDistanceSuper. Its layer is 1 near
                // both ends and 2 mid-flight, and landing also turns off flyEffect.
                byte[] heights = { 1, 1, 2, 2, 2,2,1,1,0 };
                float percent = Mathf.InverseLerp(jumpStart,Mathf.Round(jumpStart) + ball.jumpDistanceSuper, transform.position.z);
                ballPos.y = StartPos.y + ball.jumpMotion.Evaluate(percent) * ball.jumpHeight;
                if (percent == 1)
                {
                    isJumping = 0;
                    jumpingHeight = 0;
                    flyEffect.SetActive(false);
                }

                jumpingHeight = heights[Mathf.Clamp(Mathf.RoundToInt(ballPos.z) - Mathf.RoundToInt(jumpStart),0,heights.Length-1)];

                transform.position = ballPos;
            }
        }
    }

    void CheckGround()
    {
        // Invencible does not return here, because interactive ground still has to fire.
        if (GlobalValues.MainValues.preview || !Safe) return;
        Vector3 ballPos = transform.position;
        ballPos.x += 3;
        int checkX = Mathf.RoundToInt(ballPos.x);
        int checkY = Mathf.RoundToInt(ballPos.z);

        CheckInteractiveGround(checkX, checkY);

        if (!Invencible)
        {
                
            // Leaving the grid counts as a miss.
            if (checkX >= 0 && checkX <= 6 && checkY >= 0 && checkY < groundCollisions.GetLength(1))
            {
                Safe = safes.Contains(groundCollisions[checkX, checkY]);
            }
            else Safe = false;

            if (Safe == false)
            {
                // Before a miss stands, CheckNeighbours may set Safe again if the ball overhangs a
                // standable neighbour.
                CheckNeighbours(checkX, checkY, ballPos);
            }
        }
    }

    private void CheckNeighbours(int x, int z, Vector3 pos)
    {
        // pos is already shifted by +3 in x, so these are the ball's offsets from the centre of
        // cell (x, z), each within -0.5..0.5. For example, with size.y 0.2 and z 7.35 the row is 7
        // and percentZ is 0.35. That is 0.15 from the edge, below 0.2, so row 8 is tested.
        float percentX = pos.x  - x;
        float percentZ = pos.z  - z;

        // When the ball is far outside the lanes or the level, no neighbour is tested and the miss
        // stands.
        if (pos.x < -0.5f - ground.size.x || pos.x > 5.5f + ground.size.x || pos.z < 0 || pos.z > groundCollisions.GetLength(1)) return;
        x = Mathf.Clamp(x, 0, 6);
        if (percentZ > 0 && (0.5f - percentZ) < ground.size.y)
        {
            if (safes.Contains(groundCollisions[x, z + 1]))
            {
                Safe = true;
            }
        } 
        // A sideways neighbour also fires its interactive tile and probes obstacles at its own
        // column plus 2: x-1+2 = x+1 on the left, and x+1+2 = x+3 on the right.
        if (x > 0 && percentX < 0 && (0.5f + percentX) < ground.size.x && !Safe)
        {
            CheckInteractiveGround(x-1, z);
            if (safes.Contains(groundCollisions[x - 1, z]))
            {
                Safe = true;
            }
            CheckEnemies(x + 1, z);
        }

        if (x < 6 && percentX > 0 && (0.5f - percentX) < ground.size.x && !Safe)
        {
            CheckInteractiveGround(x + 1, z);
            if (safes.Contains(groundCollisions[x + 1, z]))
            {
                Safe = true;            
            }
            CheckEnemies(x + 3, z);
        }
        
        if (percentZ < 0 && (0.5f + percentZ) < ground.size.y && !Safe)
        {
            if (safes.Contains(groundCollisions[x, z - 1]))
            {
                Safe = true;            
            }

        }
    }

}
