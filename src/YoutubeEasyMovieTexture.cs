using UnityEngine;

public class YoutubeEasyMovieTexture : MonoBehaviour {
	
	public string youtubeVideoIdOrUrl;
	
	/// <summary>
	/// Start calls LoadYoutubeInTexture once when the component starts.
	/// </summary>
	void Start () {
		this.LoadYoutubeInTexture();
	}

	public void LoadYoutubeInTexture() {

	}
}
