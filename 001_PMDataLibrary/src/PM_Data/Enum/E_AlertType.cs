/*
 * Byte-backed alert codes: None 0, Meteor 1, BattleShip 20, CommandShip 40.
 */
namespace PM_Data
{
    public enum E_AlertType : byte
    {
        None          = 0,

        Meteor        = 1,

        BattleShip    = 20,

        CommandShip   = 40,

    }

}
