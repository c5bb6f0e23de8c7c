namespace Win_10_Tweaker
{
    public class bluefolder
    {
        public void method_0() { throw new System.NotImplementedException(); }
    }
}
