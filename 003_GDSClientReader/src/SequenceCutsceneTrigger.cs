/*
 * Makes its box collider a trigger and plays the named cinematic, with automatic exit, on the
 * active player's first entry. It never fires again.
 */
using UnityEngine;

[RequireComponent(typeof(BoxCollider))]
public class SequenceCutsceneTrigger : MonoBehaviour {
	public string CutsceneName;

	private bool isPlay = false;
	
	void Start () {
		if (collider != null) {
			collider.isTrigger = true;
		}
	}

    public void OnTriggerEnter(Collider col)
    {
        if (isPlay == true)
        {
            return;
        }

        if (col.gameObject == PlayerController.GetInstance().GetActivePlayer().gameObject )
        {
            isPlay = true;
            SequenceCutsceneManager.Instance.Play(CutsceneName, null, true, false);
        }
    }
}
