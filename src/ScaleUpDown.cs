/*
 * Starts a linear iTween scale animation on this object toward xScale and yScale over time
 * seconds, chosen by flags: a ping-pong ScaleBy, a one-shot ScaleTo, or by default a ping-pong
 * ScaleTo. Start runs the first animation and sets startActivated, so OnEnable replays the same
 * choice on each later re-enable but not on the first enable, which Unity calls before Start.
 */
using UnityEngine;

public class ScaleUpDown : MonoBehaviour
{
    public float xScale;
    public float yScale;
    public float time;
    public bool ScaleToFlag;
    public bool ScaleByFlag;
    public bool ScaleToOnceFlag;
    /// <summary>
    /// Stays false until Start has run, so OnEnable does nothing on the first enable.
    /// </summary>
    private bool startActivated = false;
    void Start()
    {
        
        // ScaleByFlag takes priority over ScaleToOnceFlag when both are set.
        if (ScaleByFlag)
        {
            iTween.ScaleBy(gameObject, iTween.Hash("x", xScale, "y", yScale, "time", time, "easeType", iTween.EaseType.linear, "loopType", iTween.LoopType.pingPong)); 
        }
        else if (ScaleToOnceFlag)
        {
            iTween.ScaleTo(gameObject, iTween.Hash("x",  xScale, "y", yScale, "time", time, "easeType", iTween.EaseType.linear)); 
        }
        else
        {
            iTween.ScaleTo(gameObject, iTween.Hash("x",  xScale, "y", yScale, "time", time, "easeType", iTween.EaseType.linear, "loopType", iTween.LoopType.pingPong)); 
        }
        			
        startActivated = true;
    }

    void OnEnable()
    {
        if (startActivated)
        {
            if (ScaleByFlag)
            {
                iTween.ScaleBy(gameObject, iTween.Hash("x", xScale, "y", yScale, "time", time, "easeType", iTween.EaseType.linear, "loopType", iTween.LoopType.pingPong)); 
            }
            else if (ScaleToOnceFlag)
            {
                iTween.ScaleTo(gameObject, iTween.Hash("x", xScale, "y", yScale, "time", time, "easeType", iTween.EaseType.linear)); 
            }
            else
            {
                iTween.ScaleTo(gameObject, iTween.Hash("x", xScale, "y", yScale, "time", time, "easeType", iTween.EaseType.linear, "loopType", iTween.LoopType.pingPong)); 
            }			
        }
    }
}
