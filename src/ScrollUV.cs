/*
 * Scrolls the renderer's main texture offset every frame at a per-second speed on each axis.
 */
using UnityEngine;

public class ScrollUV : MonoBehaviour
{
	private Renderer m_renderer;
	public float scrollSpeed_X = 0.5f;
	public float scrollSpeed_Y = 0.5f;

	void Awake()
	{
		m_renderer = GetComponent<Renderer>();
	}

	void Update ()
	{
		float offsetX = Time.deltaTime * scrollSpeed_X;
		float offsetY = Time.deltaTime * scrollSpeed_Y;

		if (m_renderer != null) {
			m_renderer.material.mainTextureOffset += new Vector2(offsetX, offsetY);
		} else {
			// Retries the lookup every frame until a Renderer appears; that frame's step is
			// dropped, not applied later.
			m_renderer = GetComponent<Renderer>();
		}
	}
}
