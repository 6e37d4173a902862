/*
 * On Awake, sets a 60 fps frame target and selects quality level 0 when the stored graphics
 * setting is Low, otherwise level 6.
 */
using UnityEngine;

public class GameOptionChecker : MonoBehaviour {

    void Awake()
    {
        //--------------------------------------------------
        // 옵션값 체크해서 적용해 준다.
        //--------------------------------------------------
        int QualityAccept = (MonoSingleton<LocalDataManager>.instance.GraphicQuality_Get() == GraphicQuality.Low) ? 0 : 6;
        Application.targetFrameRate = 60;

        // Any stored value other than Low selects level 6.
        QualitySettings.SetQualityLevel(QualityAccept);

        //--------------------------------------------------
    }
}
