/// <summary>
/// Names six blending modes; no blending behavior is defined here.
/// </summary>
public enum BlendMode
{
	Copy,
	Multiply,
	MultiplyDouble,
	Add,
	AddSmoooth,
	Blend
}
