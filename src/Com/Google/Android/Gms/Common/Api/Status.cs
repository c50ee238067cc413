namespace Com.Google.Android.Gms.Common.Api
{
    /// <summary>
    /// Container for the platform's status instances.
    /// </summary>
    public interface Result
    {
        /// <summary>
        /// Every delivered result exposes its status through this getter.
        /// </summary>
        Status getStatus();
    }

    /// <summary>
    /// Mirror of platform's ResultCallback
    /// </summary>
    public interface ResultCallback<R> where R : Result
    {
        /// <summary>
        /// R must implement Result, so getStatus is available on every delivered value.
        /// </summary>
        void onResult(R arg_Result_1);
    }
}
