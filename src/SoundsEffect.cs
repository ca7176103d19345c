/*
 * Plays the game's sounds through the static Instance set in Awake. Each clip is an AudioSource on
 * the same object, picked by its index in GetComponents order, so at least 25 sources are needed
 * and reordering them changes which sound each method plays. Play methods check the static enable
 * flag first; the looped tracks at indices 0 and 15 ignore it, and stopAllSound leaves them alone.
 */
using UnityEngine;

public class SoundsEffect : MonoBehaviour
{
    /// <summary>
    /// Filled in Awake before Instance is assigned, so any caller that sees a non-null Instance can
    /// index into it.
    /// </summary>
    AudioSource[] listAudio;
    public static SoundsEffect Instance;
    /// <summary>
    /// Static, so it is shared by every instance and keeps its value across scene loads; it is read
    /// from PlayerPrefs only in Awake.
    /// </summary>
    public static bool enable;
    void Awake()
    {
        listAudio = GetComponents<AudioSource>();
        listAudio[0].loop = true;
        listAudio[15].loop = true;

        // GetInt returns 0 for a missing key, so sound effects stay off until Sound has been saved
        // as 1.
        if (PlayerPrefs.GetInt("Sound") == 1)
        {
            enable = true;
        }
        else
        {
            enable = false;
        }
        Instance = this;
    }
    
    
    // Use this for initialization
    void Start()
    {
        if (Instance != null)
            return;
        
    }

    /// <summary>
    /// All the bool methods toggle this way: Play runs only when the clip is silent and Stop only
    /// when it is playing, so calling either every frame never restarts or re-stops the clip.
    /// </summary>
    public void MakeNhacNenSound(bool play)
    {
        if (play)
        {
            if (!listAudio[0].isPlaying)
                listAudio[0].Play();
        }
        else
        {
            if (listAudio[0].isPlaying)
                listAudio[0].Stop();
        }
    }

    /// <summary>
    /// Calls Play without an isPlaying check, so a repeat call restarts the clip from the
    /// beginning; the one-shot methods that check isPlaying drop overlapping requests instead.
    /// </summary>
    public void MakeThaTrungVatSound()
    {
        if (!enable) return;
        listAudio[1].Play();

    }

    public void MakeKeoNgoamSound(bool play)
    {
        // The enable check comes before the stop branch, so while enable is false a stop request
        // returns without stopping a clip that is already playing.
        if(!enable) return;
        if (play)
        {
            if (!listAudio[2].isPlaying)
                listAudio[2].Play();
        }
        else
        {
            if (listAudio[2].isPlaying)
                listAudio[2].Stop();
        }
    }

    public void MakeThaNgoamSound(bool play)
    {
        if (!enable) return;
        if (play)
        {
            if (!listAudio[3].isPlaying)
                listAudio[3].Play();
        }
        else
        {
            if (listAudio[3].isPlaying)
                listAudio[3].Stop();
        }
    }

    public void MakeAnTiemSound()
    {
        if (!enable) return;
        if (!listAudio[4].isPlaying)
            listAudio[4].Play();
    }

    public void MakeTimeUpSound(bool play)
    {
        if (!enable) return;
        if (play)
        {
            if (!listAudio[5].isPlaying)
                listAudio[5].Play();
        }
        else
        {
            if (listAudio[5].isPlaying)
                listAudio[5].Stop();
        }
    }
    /// <summary>
    /// Like MakeThaTrungVatSound, this restarts the clip if called while it is still playing.
    /// </summary>
    public void MakeBoomSound()
    {
        if (!enable) return;
        listAudio[7].Play();
    }

    public void MakeOngGiaCuoiSound()
    {
        if (!enable) return;
        if (!listAudio[9].isPlaying)
            listAudio[9].Play();
    }
    public void MakeQuyXoayKeuSound()
    {
        if (!enable) return;
        if (!listAudio[10].isPlaying)
            listAudio[10].Play();
    }
    public void MakeQNCSound(bool play)
    {
        if (!enable) return;
        if (play)
        {
            if (!listAudio[11].isPlaying)
                listAudio[11].Play();
        }
        else
        {
            if (listAudio[11].isPlaying)
                listAudio[11].Stop();
        }
    }
    public void MakeGapTrungDaSound()
    {
        if (!enable) return;
        if (!listAudio[12].isPlaying)
            listAudio[12].Play();
    }

    public void MakeOngGiaChaySound(bool play)
    {
        if (!enable) return;
        if (play)
        {
            if (!listAudio[13].isPlaying)
                listAudio[13].Play();
        }
        else
        {
            if (listAudio[13].isPlaying)
                listAudio[13].Stop();
        }
    }
    public void MakeOngGiaGapTrungDaSound()
    {
        if (!enable) return;
        if (!listAudio[14].isPlaying)
            listAudio[14].Play();
    }
    /// <summary>
    /// Like MakeNhacNenSound, this looped track skips the enable check and plays or stops whatever
    /// the Sound setting is.
    /// </summary>
    public void MakeNhacMenuSound(bool play)
    {
        if (play)
        {
            if (!listAudio[15].isPlaying)
                listAudio[15].Play();
        }
        else
        {
            if (listAudio[15].isPlaying)
                listAudio[15].Stop();
        }
    }
    public void MakeQuyAnVangSound(bool play)
    {
        if (!enable) return;
        if (play)
        {
            if (!listAudio[16].isPlaying)
                listAudio[16].Play();
        }
        else
        {
            if (listAudio[16].isPlaying)
                listAudio[16].Stop();
        }
    }
    public void MakeWinSound(bool play)
    {
        if (!enable) return;
        if (play)
        {
            if (!listAudio[17].isPlaying)
                listAudio[17].Play();
        }
        else
        {
            if (listAudio[17].isPlaying)
                listAudio[17].Stop();
        }
    }
    public void MakeLoseSound(bool play)
    {
        if (!enable) return;
        if (play)
        {
            if (!listAudio[18].isPlaying)
                listAudio[18].Play();
        }
        else
        {
            if (listAudio[18].isPlaying)
                listAudio[18].Stop();
        }
    }

    public void MakeClickSound()
    {
        if (!enable) return;
        if (!listAudio[19].isPlaying)
            listAudio[19].Play();
    }

    public void MakeNangTienHienHinhSound()
    {
        if (!enable) return;
        if (!listAudio[20].isPlaying)
            listAudio[20].Play();
    }

    public void MakeThienThanBanQuySound(bool play)
    {
        if (!enable) return;
        if (play)
        {
            if (!listAudio[21].isPlaying)
                listAudio[21].Play();
        }
        else
        {
            if (listAudio[21].isPlaying)
                listAudio[21].Stop();
        }

    }

    public void MakeAnTromVangBiBanSound()
    {
        if (!enable) return;
        if (!listAudio[22].isPlaying)
            listAudio[22].Play();
    }

    public void MakeGapHuSound()
    {
        if (!enable) return;
        if (!listAudio[23].isPlaying)
            listAudio[23].Play();
    }

    public void MakeTargetSound()
    {
        if (!enable) return;
        if (!listAudio[24].isPlaying)
            listAudio[24].Play();

    }

    /// <summary>
    /// Stops every playing source except the looped tracks at 0 and 15, without consulting enable.
    /// </summary>
    public void stopAllSound()
    {
        for (int i = 0; i < listAudio.Length; i++)
        {
            if (i == 15 || i == 0) continue;
            if (listAudio[i].isPlaying)
                listAudio[i].Stop();
        }
    }
}
