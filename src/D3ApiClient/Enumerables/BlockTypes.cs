/*
 * Declares a one-member enum, so CommercialBlock is also its default value, 0.
 */
namespace D3ApiClient.Enumerables
{
    public enum BlockTypes
    {
        CommercialBlock
    }
}
