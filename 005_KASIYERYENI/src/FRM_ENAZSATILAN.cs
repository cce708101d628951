namespace KASIYERYENI
{
    /// <summary>
    /// Products sold in the period, the smallest quantity first.
    /// </summary>
    public class FRM_ENAZSATILAN : FRM_URUNSATISRAPORU
    {
        public FRM_ENAZSATILAN()
        {
            SIRALAMA = "SUM(A.Miktar) ASC";
            this.Name = "FRM_ENAZSATILAN";
            this.Text = "EN AZ SATILAN ÜRÜNLER";
        }
    }
}
