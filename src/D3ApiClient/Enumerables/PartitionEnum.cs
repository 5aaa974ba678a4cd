/*
 * A single-member enum; MT_COMMERCIALS has value 0, the type's default.
 */
namespace D3ApiClient.Enumerables
{
    public enum PartitionEnum
    {
        MT_COMMERCIALS
    }
}
