namespace System.Dеps
{
    public class CleanerPanel
    {
        public static readonly CleanerPanel Current = new CleanerPanel();

        public void Visible() { throw new NotImplementedException(); }
    }
}
