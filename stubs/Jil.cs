// Stand-in for the Jil JSON library (not served): only the Options type that JsonSettings names.
namespace Jil
{
    public class Options
    {
    }
}
