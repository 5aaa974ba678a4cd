/*
 * Holds one member, PHONOGRAM, which is 0 and so the default.
 */
namespace D3ApiClient.Enumerables
{
    public enum PhonoType
    {
        PHONOGRAM
    }
}
