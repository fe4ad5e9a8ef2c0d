[System.Serializable()]
public partial class uv_ani : UnityEngine.MonoBehaviour
{
    public float scrollSpeed;

    public uv_ani()
    {
        this.scrollSpeed = 0.5f;
    }

    public virtual void Update()
    {
        float offset = UnityEngine.Time.time * this.scrollSpeed;
        // The offset grows linearly with elapsed time, so at the default speed of 0.5 the texture
        // scrolls half a tile per second along U.
        this.GetComponent<UnityEngine.Renderer>().material.mainTextureOffset = new UnityEngine.Vector2(offset, 0);
    }

    public virtual void Main()
    {
    }
}
