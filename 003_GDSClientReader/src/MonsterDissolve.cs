/*
 * Fades a monster out by switching its materials to a dissolve shader, then lowering
 * _DissolvePower each frame until it falls below 0.2.
 */
using UnityEngine;

public class MonsterDissolve : MonoBehaviour
{
    public Shader dissolveShader;
    public Texture2D dissolvePattern;
    public Color dissolveEmissionColor;
    public float dissolveSpeed = 0.1f;
    
    private float sliceAmount;
    private bool dissolve;
    
    private Material[] material;

    public void StartDissolve(Material[] material)
    {
        this.material = material;

        for (int i = 0; i < this.material.Length; i++)
        {
            this.material[i].shader = dissolveShader;
            this.material[i].SetColor("_DissolveEmissionColor", dissolveEmissionColor);
            this.material[i].SetFloat("_DissolveEmissionThickness", -0.05f);
            this.material[i].SetTexture("_DissolveTex", dissolvePattern);
            // A random offset between 1 and 10 starts each material's dissolve pattern at a
            // different place.
            this.material[i].SetTextureOffset("_DissolveTex", new Vector2(Random.Range(1.0f, 10.0f), Random.Range(1.0f, 10.0f)));
        }

        dissolve = true;
    }

    private void Update()
    {
        if(dissolve == true && material != null)
        {
            sliceAmount -= Time.deltaTime * dissolveSpeed;
            for (int i = 0; i < material.Length; i++)
            {
                // Sin(0.9) is about 0.78, so with dissolveSpeed 0.1 the power falls from 0.65 to
                // below 0.2 after about 5.8 seconds. Only material[0] is checked to stop the fade.
                material[i].SetFloat("_DissolvePower", 0.65f + Mathf.Sin(0.9f) * sliceAmount);
            }
            if (material[0].GetFloat("_DissolvePower") < 0.2f) dissolve = false;
        }
    }
}
