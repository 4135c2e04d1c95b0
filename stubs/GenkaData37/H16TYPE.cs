// Stand-in for the depreciation program's schedule 16 kinds.
namespace Hand.Fendevio.GenkaData37
{
    public enum H16TYPE { Type01, Type02, Type04, Type06, Type16_1, Type07, Type08 }
}
