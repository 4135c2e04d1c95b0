/*
 * Contract for moving a unit up or down through a DataManager, then triggering calculation and
 * moving field numbers by edit type.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
	interface IMoveUnitUpDownOnly
	{
        bool MoveUnit(DataManager dm, DBEditType type);
        void InvokeCalculate(DataManager dm);
        void MoveFieldNoForUnit(DBEditType type);
    }
}
