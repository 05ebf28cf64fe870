using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/* USE LOGIC (INDEX CHEAT SHEET)
 *          
 *          10 - Left 1 - extra
 *          [X][X][3][X][ ][ ][5][ ][ ][O][O]    Tiles 
 *           0  1  2  3  4  5  6  7  8  9  10  
 *          Left 0      Position      1 Right
 *
 *
 *
 */

public class Turret : MonoBehaviour
{
    #region Buildin Values (Some means)
    public float distance = 30;
    #endregion

    #region The Turret (Parts)
    public Transform laser;
    public Transform turretHead;
    public Turret front;
    #endregion

    #region Audio Settings
    public AudioSource sound;
    #endregion

    #region Animation Settings
    public bool popHead;
    #endregion

    #region Multifunction Settings
    public bool active;
    #endregion

    #region Function specific Settings
    public bool ready;
    private bool obstructed;
    /// <summary>
    /// One flag per lane cell, indices 0..10 as in the sheet above; Prepare marks which cells this
    /// laser covers.
    /// </summary>
    private bool[] effector = new bool[11];
    #endregion

    public bool inverse;

    private Coroutine anim;
    private TileGenerator tileGenerator;
    private GameEvents gameEvents;
    private int x, z, group;
    private float offSet;

    void Start()
    {
        gameEvents = GlobalValues.MainValues.gameEvents;
        // Subscribed to a static event, so it has to be removed in OnDestroy or the delegate keeps
        // the destroyed turret alive.
        ButtonPlate.events += Trigger;
    }

    private void OnDestroy()
    {
        ButtonPlate.events -= Trigger;
    }
    private IEnumerator EnableAnim()
    {
        DropEasing easing = new DropEasing(0.50f, 25, 9, 0.08f);
        float timer = 0;
        // Waits until the ball is within offSet of the turret along z before rising.
        while(GlobalValues.MainValues.ball.position.z + offSet < transform.position.z)
        {
            yield return null;
        }
        while (timer < 1.2f)
        {
            // After about 0.08 s the turret turns ready, applies its state and marks its own cell
            // as 5 at column x + 3.
            if(timer > 0.08f && !ready)
            {
                ready = true;
                SetState(active);
                gameEvents.enemyCollisions[0, x + 3, z] = 5;
            }

            timer += Time.deltaTime;
            turretHead.transform.localPosition = new Vector3(0, 0, easing.GetAnimationEasing(0, 0.3f, timer) * -1 + 0.3f);
            yield return null;
        }

        turretHead.transform.localPosition = Vector3.zero;

    }

    public IEnumerator DynamicUpdate(bool falling, int x, int z)
    {
        // Clears the old cell before x and z move, and writes 5 at the new cell at the end.
        gameEvents.enemyCollisions[0, this.x + 3, this.z] = 0;
        SetState(false, false, true);
        this.x = this.x + x;                                    //suma de las primitivas --> este metodo es unidireccional, es decir, una cosa o el otro
        this.z = this.z + z;                                    //solo se puede usar una de estas, ya que utiliza el ojeto front...

        if (falling)
        {
            tileGenerator.levelVisuals[this.x + 1, this.z].Enemy = null;
        }

        if(front != null)
        {
            if (GetComponentInParent<ManagerDynamicGroups>() == front.GetComponentInParent<ManagerDynamicGroups>()) //si esta en el mismo grupo...
            {
                if (falling)    //si se esta callendo --> nada
                {
                    yield break;
                }
                else            //si esta transladandose en un mismo grupo
                {
                    if (active)     //si esta activo
                    {
                        SetState(active, false, true); //hacer un Update al estado sin efectos secundarios (animaciones)
                    }
                }
            }
            else
            {
                // The turret facing this one loses its link and searches again before its state is
                // refreshed.
                front.front = null;                                     //rompemos la cadena
                yield return StartCoroutine(front.Prepare(false));    //y preparamos al que esta detras
                front.SetState(front.active, false, false);             //y actualizamos su estado
                if (falling)    //si se esta caliendo --> nada
                {
                    yield break;
                }
                else            //si esta transladandose de grupo
                {
                    StartCoroutine(Prepare(true));        //preparamos este
                    Vector3 lastPos = Vector3.zero;
                    // Waits until the position holds for a frame, so Prepare and the laser length
                    // use the final position.
                    while (lastPos != transform.position)   //para evitar un buildin extra
                    {
                        lastPos = transform.position;     
                        yield return null;
                    }
                    SetState(active, false, front == null);     //le hacemos Update al estado, con la opcion de animaciones
                }
            }
        }
        else
        {
            if (falling)
            {
                yield break;
            }

            laser.gameObject.SetActive(false);
            StartCoroutine(Prepare(true));
            if (front != null)
            {
                Vector3 lastPos2 = Vector3.zero;     
                while (lastPos2 != transform.position)   //para evitar un buildin extra
                {
                    lastPos2 = transform.position;
                    yield return null;
                }
            }
            
            yield return null;
            SetState(active, false, front == null);             //le hacemos Update al estado, con la opcion de animaciones
        }

        yield return null; //esperamos un frame, los 2 sig son para evitar que se buguie al estar activo con el que esta adelante

        gameEvents.enemyCollisions[0, this.x + 3, this.z] = 5;
    }

    private IEnumerator DisableAnim()
    {
        DropEasing easing = new DropEasing(0.50f,7,5,0.2f);
        float timer = 0;
        while (timer < 1.2f)
        {
            timer += Time.deltaTime;
            turretHead.transform.localPosition = new Vector3(0, 0, easing.GetAnimationEasing(0, 0.3f, timer));
            yield return null;
        }
        turretHead.transform.localPosition = Vector3.zero;

    }

    private void Trigger(int groupID, bool state)
    {
        if(groupID == group)
        {
            active = state;
            SetState(active);
        }
    }

    public void SetState(bool state, bool linked = false, bool discrete = false)
    {
        // An obstructed or not-ready turret always shows no laser, whatever the state asked for.
        if (obstructed || !ready) { laser.gameObject.SetActive(false); return; }

        if (front != null)
        {
            distance = Vector3.Distance(transform.position, front.transform.position);
        }
        laser.localScale = new Vector3(1, 1, distance);

        // A silent switch-off clears the cells marked earlier, even for a turret that passes its
        // beam to the front one.
        if (!state && discrete)
        {
            for(int i = 0; i < effector.Length;i++)
            {
                if (effector[i])
                {
                    gameEvents.enemyCollisions[0, i, z] = (byte)(state ? 6 : 0);
                }
            }
        }

        // Only the last turret in a linked pair draws the laser; a linked one is lit only when
        // both turrets are active.
        if (front == null || linked)
        {
            if (linked)
            {
                state = active && state;
            }
            else
            {
                // Without a partner the beam length falls back to 30.
                laser.localScale = new Vector3(1, 1, 30);
            }

            laser.gameObject.SetActive(state);
            if (state && !discrete)
            {
                sound.Play();
            }

            for(int i = 0; i < effector.Length;i++)
            {
                if (effector[i])
                {
                    // 6 marks a cell hit by the laser and 0 clears it.
                    gameEvents.enemyCollisions[0, i, z] = (byte)(state ? 6 : 0);
                }
            }
        }
        else
        {
            laser.gameObject.SetActive(false);
            if (front.ready && ready)
            {
                // Only passed on when both turrets are ready; otherwise neither beam changes.
                front.SetState(state, true, discrete);
            }
        }
    }

    public IEnumerator Prepare(bool moved = false)
    {
        // Waits a frame so every turret in the row has been SetUp before the lane is searched.
        yield return null;
        effector = new bool[11];
        obstructed = false;
        front = null;

        // Goes one cell left or right of x + 1 depending on inverse; for example x = 2, not
        // inverse, starts at 2.
        int dis = x + 1 + (inverse? 1 : -1);
        while (true)
        {
            if(tileGenerator.levelVisuals[dis, z].Enemy != null) //si hay algo que no sea un enemigo antes que eso -->
            {
                Turret t = tileGenerator.levelVisuals[dis, z].Enemy.GetComponent<Turret>();
                if (t != null)  //si hay un enemigo...
                {
                    // Two turrets facing each other are linked as front; one facing the same way
                    // blocks the beam.
                    if (t.inverse != inverse) //dependiendo de que lado se este preparando, si se esta preparando para la izquierda y...
                                              //...y el que esta delante es para la derecha...
                    {
                        front = t;
                        distance = Vector3.Distance(transform.position, front.transform.position);
                        if (front.front != this)
                        {
                            // Skipped when the partner already points back here, which stops the
                            // two from preparing each other forever.
                            yield return StartCoroutine(front.Prepare());
                        }
                    }
                    else
                    {
                        obstructed = true;
                    }
                    break;
                }
                else
                {
                    obstructed = true;
                    break;
                }
            }

            // Offset by 2 to match the sheet; the edges at dis 0 and 6 also mark the two extra
            // cells on that side.
            effector[dis + 2] = true;
            if(dis <= 0)
            {
                effector[0] = true;
                effector[1] = true;
                break;
            }
            else if (dis >= 6)
            {
                effector[9] = true;
                effector[10] = true;
                break;
            }

            if(dis < -30 || dis > 30)
            {
                Debug.Log("Loop search limit reached!");
                break;
            }

            dis += (inverse ? 1 : -1);
        }
        if (front != null)
        {
            distance = Vector3.Distance(transform.position, front.transform.position);
        }
        laser.localScale = new Vector3(1, 1, distance);
    }

    public void SetUp(string args, int x, int z, TileGenerator tg)
    {
        tileGenerator = tg;
        this.x = x;
        this.z = z;

        // This only logs: short or malformed args still reach Split and Parse, which throw when
        // parts are missing.
        if (args.Length < 4 || !args.Contains("_")) //verificamos que sea largo suficiente y que contenga el delimitador correcto
        {
            Debug.LogError("Enough arguments for Turret, Argument: " + args);
        }

        // The format is "<i|n><t|f>_<group>_<offset>", for example "nt_3_12.5": not inverse,
        // active, group 3, offset 12.5.
        string[] components = args.Split('_'); //outputMarker, inputGroup

        group = int.Parse(components[1]);
        inverse = components[0][0] == 'i';

        if (inverse)
        {
            transform.localScale = new Vector3(-1, 1, 1);
        }
        active = components[0][1] == 't';

        // A cloned culture with "." as decimal point parses "12.5" the same under any system
        // locale.
        System.Globalization.CultureInfo formatter = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentCulture.Clone(); //to avoid format error
        formatter.NumberFormat.NumberDecimalSeparator = ".";
        offSet = float.Parse(components[2], formatter);
        StartCoroutine(Prepare());
        anim = StartCoroutine(EnableAnim());
    }
}
