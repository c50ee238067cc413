/// <summary>
/// Interface exposing authentication and a user id lookup for a social platform.
/// </summary>
public interface IPlatformSocial
{
	void Authenticate ();

	string GetUserId ();
}
