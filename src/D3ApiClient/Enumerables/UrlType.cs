/*
 * One-member enum: LOCAL_STORAGE equals 0, so any unset field of this type holds it.
 */
namespace D3ApiClient.Enumerables
{
    public enum UrlType
    {
        LOCAL_STORAGE
    }
}
