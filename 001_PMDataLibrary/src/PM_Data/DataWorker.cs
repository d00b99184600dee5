/*
 * Generic delegate type that converts a byte array into a Data value.
 */
namespace PM_Data
{

    public delegate Data DataWorker<Data>(byte[] DataArray);

}
