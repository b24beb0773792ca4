/*
 * Each frame, the frame rate is computed from unscaled delta time and stored in a ring buffer of
 * FrameTarget slots (at least 1); AverageFPS is the integer mean of the buffer, which is rebuilt
 * whenever FrameTarget changes. VSync is turned off at start.
 */
using UnityEngine;

public class FrameRate : MonoBehaviour
{
	public int AverageFPS { get; private set; }
	public int FrameTarget;
	void Start() {
		QualitySettings.vSyncCount = 0;
	}
    private int[] fpsBuffer;
    private int fpsBufferIndex;

    private void InitializeBuffer() {
        if(FrameTarget <= 0) {
            FrameTarget = 1;
        }
        fpsBuffer = new int[FrameTarget];
        fpsBufferIndex = 0;
    }

    void Update()
    {
        AverageFPS = (int)( 1f / Time.unscaledDeltaTime );
        if(fpsBuffer == null || fpsBuffer.Length != FrameTarget) {
            InitializeBuffer();
        }
        UpdateBuffer();
        CalculateFPS();
    }

    void UpdateBuffer() {
        fpsBuffer[fpsBufferIndex++] = (int)( 1f / Time.unscaledDeltaTime );
        if(fpsBufferIndex >= FrameTarget) {
            fpsBufferIndex = 0;
        }
    }

    void CalculateFPS() {
        int sum = 0;
        // Slots not yet written stay zero, so the average starts low: with FrameTarget 4 and a
        // first frame of 60, AverageFPS is 60 / 4 = 15.
        for(int i = 0; i < FrameTarget; i++) {
            sum += fpsBuffer[i];
        }
        AverageFPS = sum / FrameTarget;
    }

    
}
