namespace EvdaTix.btFy13pd5uf4WC4h18
{
    // Accessor of the product's hidden strings. The strings themselves are not part of this tree and are not
    // recreated: each call answers a placeholder naming its number, so distinct hidden strings stay distinct.
    public static class kgbOBx7BanbFa22Hp9
    {
        public static string ol99ukmDA(int n)
        {
            return "#" + n;
        }
    }
}
