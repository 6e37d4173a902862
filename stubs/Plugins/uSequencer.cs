// Stand-in for the WellFired uSequencer plug-in (USSequencer, USTimelineObserver): a sequence plays for its
// Duration on the frame loop and raises PlaybackFinished at the end or PlaybackStopped on Stop. Not the vendor's code.
using UnityEngine;

namespace WellFired
{
	public delegate void USPlaybackDelegate(USSequencer sequencer);

	public class USSequencer : MonoBehaviour
	{
		/// <summary>Length of the sequence in seconds (set with the sequence's data).</summary>
		public float Duration = 10f;

		/// <summary>Loops instead of finishing (the plug-in's spelling).</summary>
		public bool IsLopping;

		public USPlaybackDelegate PlaybackFinished;
		public USPlaybackDelegate PlaybackStopped;

		float runningTime;

		public bool IsPlaying { get; private set; }

		/// <summary>Playback position in seconds, kept within [0, Duration].</summary>
		public float RunningTime
		{
			get { return runningTime; }
			set { runningTime = Mathf.Clamp(value, 0f, Duration); }
		}

		/// <summary>The camera that was showing the sequence when it last advanced: an enabled camera under it
		/// whose layer no USTimelineObserver under it ignores.</summary>
		public Camera LastActiveCam { get; private set; }

		/// <summary>Starts or resumes; a sequence that had reached its end starts over.</summary>
		public void Play()
		{
			if (runningTime >= Duration) runningTime = 0f;
			IsPlaying = true;
		}

		public void Pause()
		{
			IsPlaying = false;
		}

		/// <summary>Stops and rewinds, then raises PlaybackStopped.</summary>
		public void Stop()
		{
			IsPlaying = false;
			runningTime = 0f;
			if (PlaybackStopped != null) PlaybackStopped(this);
		}

		void Update()
		{
			if (!IsPlaying) return;
			runningTime += Time.deltaTime;
			TrackCamera();
			if (runningTime < Duration) return;
			if (IsLopping && Duration > 0f)
			{
				runningTime %= Duration;
				return;
			}
			runningTime = Duration;
			IsPlaying = false;
			if (PlaybackFinished != null) PlaybackFinished(this);
		}

		void TrackCamera()
		{
			int ignored = 0;
			foreach (USTimelineObserver o in GetComponentsInChildren<USTimelineObserver>()) ignored |= o.layersToIgnore;
			foreach (Camera cam in GetComponentsInChildren<Camera>())
			{
				if (cam.enabled && cam.gameObject.activeInHierarchy && (ignored & (1 << cam.gameObject.layer)) == 0)
				{
					LastActiveCam = cam;
					return;
				}
			}
		}
	}

	/// <summary>The sequence's camera observer; cameras on the layers in this mask are not taken as the active one.</summary>
	public class USTimelineObserver : MonoBehaviour
	{
		public int layersToIgnore;
	}
}
