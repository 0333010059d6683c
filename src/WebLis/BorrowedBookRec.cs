/*
 * Plain value record holding an unsigned number, two ints, a title and authors.
 */
namespace WebLis {
  public struct BorrowedBookRec {
    public uint AccessNo;
    public int BorMin;
    public int DueMin;
    public string Title;
    public string Authors;
  }
}
