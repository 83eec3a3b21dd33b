namespace zenroRia
{
    public static class Enums
    {
        /// <summary>
        /// myDATA payment method codes as stored in PaymentMethodDetailTypeModel.type.
        /// </summary>
        public static class PaymentMethods
        {
            public const int Card = 7;
        }

        /// <summary>
        /// The file type an answer to the accounting program replies to.
        /// </summary>
        public enum ExportOptions
        {
            // payment status of card payments (file type 7)
            DevIssue = 7
        }
    }
}
