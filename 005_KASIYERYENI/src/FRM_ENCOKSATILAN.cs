namespace KASIYERYENI
{
    /// <summary>
    /// Products sold in the period, the largest quantity first.
    /// </summary>
    public class FRM_ENCOKSATILAN : FRM_URUNSATISRAPORU
    {
        public FRM_ENCOKSATILAN()
        {
            SIRALAMA = "SUM(A.Miktar) DESC";
            this.Name = "FRM_ENCOKSATILAN";
            this.Text = "EN ÇOK SATILAN ÜRÜNLER";
        }
    }
}
