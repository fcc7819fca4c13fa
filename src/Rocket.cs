/*
 * Moves this object in a straight line across the whole screen, from just off one edge to just off
 * the opposite edge, then destroys it. Start calls Launch, which picks a vertical or a horizontal
 * flight at random. Each coroutine picks random screen endpoints, turns the object toward its
 * direction of travel, and lerps its position there over duration seconds.
 */
using UnityEngine;
using System.Collections;

public class Rocket : MonoBehaviour {
    public ParticleSystem emission;
    public float duration = 1.75f;
	// Use this for initialization
	void Start () {
        Launch();
	}

    public void Launch() {
        // Random.value lies in [0,1], so a 0.49 threshold makes a vertical flight slightly more
        // likely (about 51%).
        bool goVertical = Random.value > 0.49f ? true : false;
        if (goVertical) {
            StartCoroutine(RandomLaunchY());
        }
        else {
            StartCoroutine(RandomLaunchX());
        }
    }

    #region Animation Coroutines

    public IEnumerator RandomLaunchY() {
        bool headingUp = Random.value > 0.5f ? true : false;
        int xStart = Random.Range(0, Screen.width);
        int xEnd = Random.Range(0, Screen.width);

        // Start and end sit half a screen height beyond the bottom or top edge, so the object
        // enters and leaves unseen; for example, a height of 800 gives -400 and 1200.
        float yStart = headingUp ? -Screen.height * 0.5f : Screen.height * 1.5f;
        float yEnd = !headingUp ? -Screen.height * 0.5f : Screen.height * 1.5f;

        float xDiff = xEnd - xStart;
        float yDiff = yEnd - yStart;

        // Atan2 gives the travel direction in radians, converted here to degrees; Rotate adds this
        // to the current rotation rather than replacing it.
        float angle = Mathf.Atan2(yDiff, xDiff) * 180 / Mathf.PI;

        Vector2 start = new Vector2(xStart, yStart);
        Vector2 end = new Vector2(xEnd, yEnd);
        // The Vector2 is widened to z 0 for the conversion, and the z of the result is dropped
        // when it is assigned back to a Vector2.
        start = Camera.main.ScreenToWorldPoint(start);
        end = Camera.main.ScreenToWorldPoint(end);

        float elapsedTime = 0f;
        transform.Rotate(new Vector3(0, 0, angle));
        while (elapsedTime < duration) {
            elapsedTime += Time.deltaTime;
            // On the last frame elapsedTime / duration can exceed 1, but Vector3.Lerp clamps t, so
            // the object stops exactly at end before Destroy.
            transform.position = Vector3.Lerp(start, end, elapsedTime / duration);
            yield return null;
        }
        Destroy(gameObject);
    }

    public IEnumerator RandomLaunchX() {
        bool headingLeft = Random.value > 0.5f ? true : false;
        int yStart = Random.Range(0, Screen.height);
        int yEnd = Random.Range(0, Screen.height);

        // This mirrors RandomLaunchY with the axes swapped: the object crosses the screen
        // horizontally, starting and ending half a screen width beyond the left or right edge.
        float xStart = headingLeft ? -Screen.width * 0.5f : Screen.width * 1.5f;
        float xEnd = !headingLeft ? -Screen.width * 0.5f : Screen.width * 1.5f;

        float xDiff = xEnd - xStart;
        float yDiff = yEnd - yStart;

        float angle = Mathf.Atan2(yDiff, xDiff) * 180 / Mathf.PI;

        Vector2 start = new Vector2(xStart, yStart);
        Vector2 end = new Vector2(xEnd, yEnd);
        start = Camera.main.ScreenToWorldPoint(start);
        end = Camera.main.ScreenToWorldPoint(end);

        float elapsedTime = 0f;
        transform.Rotate(new Vector3(0, 0, angle));
        while (elapsedTime < duration) {
            elapsedTime += Time.deltaTime;
            transform.position = Vector3.Lerp(start, end, elapsedTime / duration);
            yield return null;
        }
        Destroy(gameObject);
    }
    #endregion
}
