/// <summary>
/// Contract for a level of numbered sub-activities, each with scene, words, activity.
/// </summary>
public interface ILevel
{
	string SceneName(int subActivityNum);
	int NumActivities();
	WordScript[] GetWords(int subActivityNum);
	IActivity GetActivity(int subActivityNum);
}
