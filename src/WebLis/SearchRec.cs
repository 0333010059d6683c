/*
 * Plain value record; in a default instance, Extra is null, not empty.
 */
namespace WebLis {
  public struct SearchRec {
    public uint Id;
    public string Code;
    public string Name;
    public string[] Extra;
  }
}
