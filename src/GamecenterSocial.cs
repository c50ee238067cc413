/*
 * Wraps Unity's Social API. Authenticate signs the local user in if needed, and a successful
 * sign-in starts friend and achievement loads. GetUserId returns the user's id, or an empty string
 * if not signed in.
 */
using UnityEngine;

public class GamecenterSocial : IPlatformSocial {

	public GamecenterSocial()
	{
	}

	public void Authenticate()
	{

		Debug.Log ("try HandleAuthenticated...."+UnityEngine.Social.localUser.authenticated);
		// Skips the request when the user is already authenticated.
		if(!UnityEngine.Social.localUser.authenticated)
		{
			
			UnityEngine.Social.localUser.Authenticate(HandleAuthenticated);

		}
		
	}



	private void HandleAuthenticated(bool isSuccess)
	{
		
		Debug.Log("GameCenter HandleAuthenticated...."+isSuccess);
		
		if(isSuccess)
		{
			UnityEngine.Social.localUser.LoadFriends(HandleFriensLoaded);
			UnityEngine.Social.LoadAchievements (HandleAchievementsLoaded);

			Debug.Log("Gamecenter id : :"+UnityEngine.Social.localUser.id);
		}
	}

	private void HandleFriensLoaded(bool isSuccess)
	{

	}


	private void HandleAchievementsLoaded (UnityEngine.SocialPlatforms.IAchievement[] achievements)
	{
		
	}
	
	
	/// <summary>
	/// Users the id.
	/// </summary>
	/// <value>The user identifier.</value>
	public string GetUserId()
	{
		// An unauthenticated user yields string.Empty instead of an id.
		if(UnityEngine.Social.localUser.authenticated)
		{
			return UnityEngine.Social.localUser.id.ToString();
		}
		
		return string.Empty;
	}
}
