/*
 * Activate starts the fall, plays the sound and swaps the material; Fall then moves the tile's
 * local y along the first shared curve for about one second before destroying the tile.
 */
using System.Collections;
using UnityEngine;

public class FragileTile : MonoBehaviour
{
    public Material activeMaterial;
	public AudioSource sound;
	public MeshRenderer render;

	public void Activate ()
	{
		StartCoroutine(Fall());
		sound.Play();
		render.material = activeMaterial;
	}

	private IEnumerator Fall()
	{
		Vector3 pos = transform.localPosition;
		float progress = 0f;

		while(progress < 1f)
		{
			progress = Mathf.Clamp(progress + Time.deltaTime, 0f, 1f);
			// Progress runs from 0 to 1, so the curve is sampled from 0 to 1.25; at progress 0.8
			// it reads time 1.
			pos.y = GlobalValues.MainValues.curves[0].Evaluate(progress * 1.25f);
			transform.localPosition = pos;
			yield return null;
		}

		Destroy(gameObject);
	}
}
