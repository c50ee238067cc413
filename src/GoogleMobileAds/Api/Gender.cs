namespace GoogleMobileAds.Api
{
    // Gender identifications for a user.
    public enum Gender
    {
        // Unknown gender.
        Unknown,
        // Male gender.
        Male,
        // Female gender.
        Female,
    }
}
