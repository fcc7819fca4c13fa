/// <summary>
/// Contract for an activity that loads its level and names its scene.
/// </summary>
public interface IActivity
{
	void LoadLevel();
	string SceneName();
}
