[System.Serializable()]
public partial class visible_ani : UnityEngine.MonoBehaviour
{
    public float duration;
    private float lastTime;

    public visible_ani()
    {
        this.duration = 1f;
    }

    public virtual void Update()
    {
        if (!(UnityEngine.Time.time - this.lastTime >= this.duration))
        {
            // Alpha is the time since lastTime as a fraction of duration, and it is written only
            // while that fraction is below 1.
            float alpha = (UnityEngine.Time.time - this.lastTime) / this.duration;
            UnityEngine.Color color = this.GetComponent<UnityEngine.Renderer>().material.color;
            color.a = alpha;
            this.GetComponent<UnityEngine.Renderer>().material.color = color;
        }

        // lastTime is floored to whole seconds every frame, so at 3.4 seconds with duration 1,
        // alpha is about 0.4.
        this.lastTime = (int)UnityEngine.Time.time;
    }

    public virtual void Main()
    {
    }
}
