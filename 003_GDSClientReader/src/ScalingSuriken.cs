/*
 * Keeps the particle systems under this object visually scaled with it. Start records each child
 * system's start size and speed and its renderer's length and velocity scales; every frame, when
 * the world scale's magnitude changes, those values are multiplied by its ratio to OriginScale's
 * magnitude. For example, with OriginScale (1,1,1) and a lossy scale of (2,2,2), the ratio is 2
 * and every recorded value is doubled.
 */
using UnityEngine;

public class ScalingSuriken : MonoBehaviour {
	private struct SurikenInfo
	{
		public float StartSize;
		public float StartSpeed;
		public float renderlengthScale;
		public float rendervelocityScale;
		public ParticleSystemRenderer suriRenderer;

	}

	[SerializeField]
	private Vector3  OriginScale;
 
	/// <summary>
	/// fWorldScale starts at 0, so the first Update_Scale call applies the ratio.
	/// </summary>
	float fOriginScale;
	float fWorldScale;

	ParticleSystem[]   surikens;
	SurikenInfo[]	surikenInfos;
	
	void Start()
	{
		fOriginScale = OriginScale.magnitude;
	
        // Passing true includes inactive children, so they scale correctly once they are enabled.
        surikens = GetComponentsInChildren<ParticleSystem>(true);
        surikenInfos = new SurikenInfo[surikens.Length];
		
        for( int i = 0; i < surikens.Length ; i++ )
        {
			ParticleSystem obj = surikens[i];
			SurikenInfo surikeninfo = new SurikenInfo();
			surikeninfo.suriRenderer = obj.GetComponent<ParticleSystemRenderer>();
			surikeninfo.StartSize = obj.startSize;
			surikeninfo.StartSpeed = obj.startSpeed;
			
			surikeninfo.renderlengthScale = surikeninfo.suriRenderer.lengthScale;
			surikeninfo.rendervelocityScale = surikeninfo.suriRenderer.velocityScale;
			
			
			surikenInfos[i] = surikeninfo;
        }
		
		Update_Scale();
	}
	
	void Update()
	{
		Update_Scale();
	}
	
	public void Update_Scale()
	{
		float fToBeScale;

		fToBeScale = gameObject.transform.lossyScale.magnitude;

		// Skips the work while the scale is unchanged.
		if (fWorldScale == fToBeScale)
		{
			return;
		}
	
		fWorldScale = fToBeScale;
		
		float fRatio = (fWorldScale / fOriginScale);

        for( int i = 0; i < surikens.Length ; i++ )
        {
			surikens[i].startSize = surikenInfos[i].StartSize * fRatio;
			surikens[i].startSpeed = surikenInfos[i].StartSpeed * fRatio;
			
			surikenInfos[i].suriRenderer.lengthScale = surikenInfos[i].renderlengthScale * fRatio;
			surikenInfos[i].suriRenderer.velocityScale = surikenInfos[i].rendervelocityScale * fRatio;
        }
	}
}
