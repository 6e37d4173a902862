using LitJson;
using UnityEngine;

/*
 * MajorVersion  : client 버전, 새로운 기능, 파일 들이 추가되는 버전, AppStore에 passing되서 게임 설치를 갱신해야 한다. 
 * MiddleVersion : cache 버전, 강제로 모든 파일을 새로 다운받는, AppStore에 패스되지 않는다. 
 * MinorVersion  : 패치 버전, 변경된 번들만 다운로드 받는다. AppStore에 패스되지 않는다. 
 */
public class GameVersion
{
    public int MajorVersion = 1;
    public int MiddleVersion = 0;
    public int MinorVersion = 0;
    public void Reset()
    {
        MajorVersion = 1;
        MiddleVersion = 0;
        MinorVersion = 0;
    }
    /// <summary>
    /// Flags combine, so a change in several parts sets several flags; a null argument gives
    /// Nothing.
    /// </summary>
    public GameVersionDiff GetDiff(GameVersion ver)
    {
        GameVersionDiff ret_diff = GameVersionDiff.Nothing;
        if (ver != null)
        {
            // Any difference counts, so a lower version also asks for an update.
            if (this.MajorVersion != ver.MajorVersion)
            {
                ret_diff |= GameVersionDiff.RequiredToUpdateClient;
            }
            if (this.MiddleVersion != ver.MiddleVersion)
            {
                ret_diff |= GameVersionDiff.RequiredToUpdateCahceClear;
            }
            if (this.MinorVersion != ver.MinorVersion)
            {
                ret_diff |= GameVersionDiff.RequiredToUpdateBundles;
            }
        }
        return ret_diff;
    }
    /// <summary>
    /// Invalid JSON makes JsonMapper throw before the fields are touched.
    /// </summary>
    public void Parsing(string gamever)
    {
        GameVersion _gamever = JsonMapper.ToObject<GameVersion>(gamever);
        if (_gamever != null)
        {
            this.MajorVersion = _gamever.MajorVersion;
            this.MiddleVersion = _gamever.MiddleVersion;
            this.MinorVersion = _gamever.MinorVersion;
        }
    }
    public void Save(string path)
    {
        JsonHelper.WriteFile(path, this);
    }

    public void Copy(GameVersion rhs)
    {
        // The self check prevents pointless copying when both are the same object.
        if (rhs != null && this != rhs)
        {
            this.MajorVersion = rhs.MajorVersion;
            this.MiddleVersion = rhs.MiddleVersion;
            this.MinorVersion = rhs.MinorVersion;
        }
    }
}
