// Stand-in for Unity's UI (UnityEngine.UI), not Unity: widgets that hold what the game sets on them.
// Only the members the game calls.
namespace UnityEngine.UI
{
	public class Graphic : Behaviour
	{
		public Color color = Color.white;
	}

	public class Text : Graphic
	{
		public string text = "";
	}

	public class Image : Graphic
	{
		public Sprite sprite;
		public float fillAmount = 1f;

		/// <summary>Fades at once to the alpha asked for.</summary>
		public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale) { color.a = alpha; }
	}

	public class Outline : Behaviour
	{
		public Color effectColor;
	}

	public class Selectable : Behaviour
	{
		public enum Transition { None, ColorTint, SpriteSwap, Animation }
		public bool interactable = true;
		public Transition transition = Transition.ColorTint;
		public bool IsInteractable() { return interactable && enabled; }
	}

	public class Button : Selectable { }

	public class InputField : Selectable
	{
		public string text = "";
	}

	public class Slider : Selectable
	{
		float current;
		public float minValue = 0, maxValue = 1;

		/// <summary>As Unity's: kept between minValue and maxValue.</summary>
		public float value
		{
			get { return current; }
			set { current = value < minValue ? minValue : value > maxValue ? maxValue : value; }
		}
	}
}
