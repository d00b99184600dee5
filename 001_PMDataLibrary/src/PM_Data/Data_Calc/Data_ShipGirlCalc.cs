/*
 * An empty class whose only role is implementing IContainerCalcParent.
 */
namespace PM_Data
{
    public class Data_ShipGirlCalc : IContainerCalcParent
    {

    }
}
