using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// Help class for displaying an in-game notification over the helmet graphics instead of the menu.
	/// </summary>
	public class MessageInfo
	{
		/// <summary>
		/// Each frame the caller calls Draw and then Update, until Update returns true.
		/// </summary>
		private Button m_touchButton;
		private float m_showTime;
		private float m_duration;
		private Rect m_rect;
		private Rect m_textRect;
		private string m_message;
		private bool m_clicked;
		private GUIStyle m_style;
		private Color m_color;
		private bool m_leftAlign;
		private bool m_displayed;
		private bool m_used;

		/// <summary>
		/// Initializes a new instance of the <see cref="ValleRa.MessageInfo"/> class with defaults.
		/// </summary>
		/// <param name="text">Text to display.</param>
		public MessageInfo(string text)
		{
			Constructor(text, 240, 40, 10, Color.white, false);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ValleRa.MessageInfo"/> class with defaults but specifiable color.
		/// </summary>
		/// <param name="text">Text to display.</param>
		/// <param name="clr">Color.</param>
		public MessageInfo(string text, Color clr)
		{
			Constructor(text, 240, 40, 10, clr, false);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ValleRa.MessageInfo"/> class with defaults but specifiable color and duration.
		/// </summary>
		/// <param name="text">Text to display.</param>
		/// <param name="clr">Color.</param>
		/// <param name="duration">Display duration.</param>
		public MessageInfo(string text, Color clr, float duration)
		{
			Constructor(text, 240, 40, duration, clr, false);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ValleRa.MessageInfo"/> class with all specifics.
		/// </summary>
		/// <param name="text">Text to display.</param>
		/// <param name="width">Width of text area.</param>
		/// <param name="height">Height of text area.</param>
		/// <param name="duration">Display duration in seconds.</param>
		/// <param name="clr">Text color.</param>
		/// <param name="leftAlign">If set to <c>true</c> left align text.</param>
		public MessageInfo(string text, float width, float height, float duration, Color clr, bool leftAlign)
		{
			Constructor(text, width, height, duration, clr, leftAlign);
		}

		/// <summary>
		/// Default MessageInfo Constructor calls this.
		/// </summary>
		/// <param name="text">Text to display.</param>
		/// <param name="width">Width of text area.</param>
		/// <param name="height">Height of text area.</param>
		/// <param name="duration">Display duration in seconds.</param>
		/// <param name="clr">Text color.</param>
		/// <param name="leftAlign">If set to <c>true</c> left align text.</param>
		private void Constructor(string text, float width, float height, float duration, Color clr, bool leftAlign)
		{
			// A null or empty text leaves m_used false, so Update returns true at once and no HUD
			// clip is added.
			if (!string.IsNullOrEmpty(text))
			{
				m_touchButton = new Button();
				m_touchButton.loadSounds();
				m_clicked = false;
				m_displayed = false;
				m_message = text;
				m_duration = duration;
				m_showTime = 0f;
				m_color = clr;
				// Layout uses a 480x320 reference screen centred on the display. For example,
				// width 320 and height 60 give x = 0.5*(480-320) = 80 and y = 130 before scaling.
				m_rect.x = helmetGFX.scaleCenter(0.5f * (480f - width));
				m_rect.y = helmetGFX.scaleCenterVertical(0.5f * (320f - height));
				m_rect.width = helmetGFX.scaleCenter(width);
				m_rect.height = helmetGFX.scaleCenterVertical(height);
				// shrink text rect to add small border on left/right edges
				m_textRect = m_rect;
				// With 5 units trimmed from each side, the text area is the box width minus 10
				// scaled units.
				m_textRect.x += helmetGFX.scaleCenter(5f);
				m_textRect.width -= 2 * helmetGFX.scaleCenter(5f);
				m_leftAlign = leftAlign;
				// Each used message adds one HUD clip, and Update removes exactly one when the
				// message closes. Keep these paired.
				HUDClipControl.AddHUDClip();
				m_used = true;
			}
		}

		/// <summary>
		/// Check the clickable text.
		/// </summary>
		/// <returns><c>true</c>, if text was canceled by click or timeout, <c>false</c> otherwise.</returns>
		public bool Update()
		{
			if (!m_used)
				return true;

			m_touchButton.OnRenderStart();

			bool closed = false;

			// check to close message after timeout
			if (!m_clicked && m_displayed)
			{
				m_showTime += Time.deltaTime;

				// clear message on timer or if screen is touched
				if ((m_showTime > m_duration) || (Input.touchCount > 0))
				{
					// start animation, and wait for end
					Click();
				}
			}

			if (m_touchButton.IsVisible())
			{
				m_displayed = true;
			}

			// Closing waits for the press animation to finish. After this returns true, the
			// button, style and text are released, so Update and Draw must not be called again.
			if (m_clicked && m_touchButton.IsAnimateDone())
			{
				// cleanup
				m_style.font = null;
				m_style = null;
				m_touchButton = null;
				m_message = null;

				HUDClipControl.RemoveHUDClip();

				// signal that text is done
				closed = true;
			}

			return closed;
		}

		/// <summary>
		/// Display the clickable text button.
		/// </summary>
		public void Draw()
		{
			Transition2D.BeginButton(m_touchButton);
			// The style is built on the first Draw and then reused.
			if (m_style == null)
			{
				m_style = new GUIStyle();
				m_style.font = HUDClipControl.font18();

				if (!m_leftAlign)
				{
					m_style.alignment = TextAnchor.MiddleCenter;
				}
				else
				{
					m_style.alignment = TextAnchor.MiddleLeft;
				}

				m_style.normal.textColor = m_color;
				m_style.wordWrap = true;
			}

			// display message in colored box
			Color oldColor = GUI.contentColor;
			GUI.contentColor = m_color;
			GUI.Box(m_rect, string.Empty);
			GUI.Label(m_textRect, m_message, m_style);
			GUI.contentColor = oldColor;
			Transition2D.EndButton();
		}

		/// <summary>
		/// Determines whether dialog text was touched.
		/// </summary>
		/// <returns><c>true</c> if dialog text was touched; otherwise, <c>false</c>.</returns>
		public bool HasBeenTouched()
		{
			// This returns true once the button has been visible at least once, not on a touch.
			return m_displayed;
		}

		/// <summary>
		/// Determines whether dialog text was clicked.
		/// </summary>
		/// <returns><c>true</c> if dialog text was clicked; otherwise, <c>false</c>.</returns>
		public bool HasBeenClicked()
		{
			return m_clicked;
		}

		/// <summary>
		/// Click the dialog text button.
		/// </summary>
		public void Click()
		{
			m_touchButton.Press();
			// Setting m_clicked stops the timeout timer and lets Update wait for the animation
			// end.
			m_clicked = true;
		}
	}
}
