/*
 * Scrolls the _MainTex and _SubTex slots of the renderer's material at separate per-second speeds,
 * keeping running offset totals in fields and writing them each frame.
 */
using UnityEngine;

public class ScrollUVSubTex : MonoBehaviour
{
	private Renderer m_renderer;
	private float offsetX, offsetY, offsetSubX, offsetSubY;
	public float scrollSpeed_X = 0.5f;
	public float scrollSpeed_Y = 0.5f;
	public float scrollSpeed_SubX = 0.5f;
	public float scrollSpeed_SubY = 0.5f;

	void Awake()
	{
		m_renderer = GetComponent<Renderer>();
	}

	void Update ()
	{
		// The totals grow even while no Renderer is found, so the first offset written includes
		// that elapsed time.
		offsetX += Time.deltaTime * scrollSpeed_X;
		offsetY += Time.deltaTime * scrollSpeed_Y;
		offsetSubX += Time.deltaTime * scrollSpeed_SubX;
		offsetSubY += Time.deltaTime * scrollSpeed_SubY;

		if (m_renderer != null) {
			m_renderer.material.SetTextureOffset ("_MainTex", new Vector2 (offsetX, offsetY));
			m_renderer.material.SetTextureOffset ("_SubTex", new Vector2 (offsetSubX, offsetSubY));
		} else {
			m_renderer = GetComponent<Renderer>();
		}
	}
}
