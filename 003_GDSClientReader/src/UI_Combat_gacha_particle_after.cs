/*
 * Starts or stops every particle system in the serialized list together.
 */
using UnityEngine;

public class UI_Combat_gacha_particle_after : MonoBehaviour
{
    [SerializeField]
    private ParticleSystem[] particle;

    public void PlayParticle()
    {
        for (int i = 0; i < particle.Length; ++i)
        {
            particle[i].Play();
        }
    }

    public void StopParticle()
    {
        for (int i = 0; i < particle.Length; ++i)
        {
            particle[i].Stop();
        }
    }
}
