/*
 * The outer class only holds a nested trigger component. When the active player enters that
 * trigger's box collider, it starts the named environment sequence through the cutscene manager.
 */
using UnityEngine;

public class SequenceEnvTrigger : MonoBehaviour {

	[RequireComponent(typeof(BoxCollider))]
	public class SequenceCutsceneTrigger : MonoBehaviour {
		public string SequenceName;
		public bool isOnce;
		private bool isPlay = false;
		
		void Start () {
			if (collider != null) {
				collider.isTrigger = true;
			}
		}
		
        public void OnTriggerEnter(Collider col)
        {
            // After the first play this returns early only when isOnce is true.
            if (isOnce == true && isPlay == true)
                return;

            if (col.gameObject == PlayerController.GetInstance().GetActivePlayer().gameObject )				
			{
				// Play_Env refuses a sequence that is still active, so re-entering without isOnce
				// does not restart one that is running.
				isPlay = true;
				SequenceCutsceneManager.Instance.Play_Env(SequenceName);
			}
		}
	}
}
