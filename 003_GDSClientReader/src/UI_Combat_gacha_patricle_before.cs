/*
 * Starts or stops a single serialized particle system.
 */
using UnityEngine;

public class UI_Combat_gacha_patricle_before : MonoBehaviour
{
    [SerializeField]
    private ParticleSystem particle;

    public void PlayParticle()
    {
        particle.Play();
    }

    public void StopParticle()
    {
        particle.Stop();
    }
}
