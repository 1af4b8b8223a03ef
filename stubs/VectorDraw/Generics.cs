// Stand-in for VectorDraw: generic delegates.
namespace VectorDraw.Generics
{
    public delegate void BooleanEventHandler(bool value);
}
