/*
 * Drives the level UI by scrubbing Animator states by hand. The Animator runs at speed 0, and
 * Update calls Play with a normalized time computed from progress, which accumulates deltaTime.
 * StartPlay and Finish pick the mode through executionType and re-enable the component. Finish
 * also sets the crown and gem indicators before a win or lose sequence counts up the percentage
 * and gem totals.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIController : MonoBehaviour 
{
    public bool reset;

    public byte gemsMax;
    public byte crownMax;
    public byte gems;
    public byte crowns;

    public float percentage;

    /// <summary>
    /// 0 idles, 1 plays the start sequence, 2 the win sequence and 3 the lose sequence. Only
    /// StartPlay and Finish set it.
    /// </summary>
    private byte executionType;

    [Space]
    public Text finalPercentage;

    public Text maxGems;

    public Text gemsAmount;

	public Text levelName;
    public Text levelAuthor;

	public Slider finalProgress;

	public GameObject[] crownIndicators;
	
	public GameObject[] crown1;

    public GameObject[] crown2;

    public GameObject crown3;

	public GameObject gemsIndicators;

    [Space]
    public Animator anim;
    private float progress;

	void Start()
	{
        // Speed 0 freezes the Animator so that Update's Play calls control the playhead.
        anim.speed = 0;
		anim.Play("UI_Start",0,0);
	}

    void Update()
    {
        // Setting reset clears progress and disables the component on the next frame, whatever the
        // mode.
        if(reset == true)
        {
            progress = 0;
            reset = false;
            enabled = false;
        } 
        else
        {
            progress += Time.deltaTime;

            if(executionType == 1)
            {
                // progress*4 reaches the clip end after 0.25 s, and then the component disables
                // itself.
                anim.Play("UI_Start", 0, progress * 4);

                if (progress > 0.25f)
                {
                    enabled = false;
                }
            }
            else if (executionType == 2)
            {
                // Lerp with t=1 yields 2.25, so timing1 becomes 2.5. The percentage fill ends at
                // 2.25 s, and gem counting runs from 2.5 to 3.5 s.
                float timing1 = Mathf.Lerp(1f, 2.25f, 1f);
                timing1 += 0.25f; // tiempo para contar los crowns y los gems

                // The first 3/8 of UI_Win plays over 0.75 s and then holds.
                float t = Mathf.Clamp(progress / 2f, 0f, 3f / 8f);   //en progreso: maximizar contador de porcentaje

                float a = 1;
                float b = 0.5f;
                // Without crowns or gems, the hold ends at 2.5 s and b pushes the clip ahead: at
                // progress 2.5, t = (2.5-3.5+2.5)/2 = 0.75, which skips the counting part.
                if (crownMax == 0 && gemsMax == 0)
                {
                    a = 0;
                    b = 2.5f;
                }


                if (progress > (timing1 + a))
                {
                    // With crowns or gems, at progress 3.5 t is (0+0.5)/2 = 0.25, clamped to 3/8.
                    // The clip resumes at 3.75 s and ends at 5 s.
                    t = Mathf.Clamp(((progress - (timing1 + 1f)) + b) / 2, 3f / 8f, 1f);  //contar crowns, gems y despedida
                }
                anim.Play("UI_Win", 0, t);


                // The percentage counts from 0 to 100 as progress goes from 1 to 2.25 s.
                finalPercentage.text = (Mathf.Clamp(Mathf.InverseLerp(1f, 2.25f, progress) * 100, 0, 100)).ToString("0") + "%";
                finalProgress.value = Mathf.Clamp(Mathf.InverseLerp(1f, 2.25f, progress), 0, 1);

                // Gems count up at gemsMax per second from timing1 and stop at the number
                // collected, so 3 gems out of 5 stop 0.6 s in.
                gemsAmount.text = (Mathf.Clamp(Mathf.InverseLerp(timing1, timing1 + 1, progress) * gemsMax, 0, gems)).ToString("0");
            }
            else if (executionType == 3)
            {
                // The lose count stops at the reached percentage: 40% ends at 1.5 s, so timing1
                // becomes 1.75 and gem counting runs from 1.75 to 2.75 s.
                float timing1 = Mathf.Lerp(1f, 2.25f, percentage / 100f);

                timing1 += 0.25f; // tiempo para contar los crowns y los gems

                float t = Mathf.Clamp(progress / 2f, 0f, 1);   //en progreso: maximizar contador de porcentaje

                // UI_Lose plays over 2 s and then holds its last frame.
                anim.Play("UI_Lose", 0, t);

                finalPercentage.text = (Mathf.Clamp(Mathf.InverseLerp(1f, 2.25f, progress) * 100, 0, percentage)).ToString("0") + "%";
                finalProgress.value = Mathf.Clamp(Mathf.InverseLerp(1f, 2.25f, progress), 0, percentage / 100f);

                gemsAmount.text = (Mathf.Clamp(Mathf.InverseLerp(timing1, timing1 + 1, progress) * gemsMax, 0, gems)).ToString("0");
            }
        }


	}

    public void StartPlay(bool restart = false)
    {
        // With restart, only the start clip is rewound to frame 0. The mode, progress and enabled
        // state are left as they were.
        if (restart)
        {
            anim.Play("UI_Start", 0, 0);
            return;
        }

        executionType = 1;
        progress = 0;
        enabled = true;
    }

    public void Finish(byte ucrowns, byte ugems, float percent = 100f)
    {
        crowns = ucrowns;
        gems = ugems;

        maxGems.text = gemsMax.ToString();

		// Only the indicator matching crownMax 1, 2 or 3 shows, and other values hide all three.
		// The array needs at least three entries.
		crownIndicators[0].SetActive(crownMax == 1);
		crownIndicators[1].SetActive(crownMax == 2);
		crownIndicators[2].SetActive(crownMax == 3);

		gemsIndicators.SetActive(gemsMax > 0);

        percentage = percent;

        for(int i = 0; i < crown1.Length;i++)
		{
			crown1[i].SetActive(crowns >= 1);
		}
		for(int i = 0; i < crown2.Length;i++)
		{
			crown2[i].SetActive(crowns >= 2);
		}
        // Any percent other than exactly 100 selects the lose sequence.
        executionType = (byte)(percent == 100 ? 2 : 3);
		crown3.SetActive(crowns >= 3);

        progress = 0;
        enabled = true;
    }

    public void SetLevelInfo(string name, string author)
    {
        // The literal text "null" keeps the current name. A null author, or no author Text, leaves
        // the author unchanged.
        if (name != "null")
        {
            levelName.text = name;
        }
        if (levelAuthor != null && author != null)
        {
            levelAuthor.text = author;
        }
    }

}
