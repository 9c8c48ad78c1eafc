namespace Brimezo.Application.Flow.BaseBusinessObjects
{
    /// <summary>
    /// One line of a balance: a category of the cash journal, or a source such as fuelling, with
    /// its totals.
    /// </summary>
    public class BalanceItem
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string TypeName { get; set; }
        public decimal Balance { get; set; }
        public decimal AmountPlus { get; set; }
        public decimal AmountMinus { get; set; }
        /// <summary>
        /// True for the income side, false for costs.
        /// </summary>
        public bool IsPlus { get; set; }
    }
}
