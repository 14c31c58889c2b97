namespace com.intuit.cg.fs.fps.format.creditcard
{
    /// <summary>
    /// Base of the three-block card formats: 4, 6 and 5 characters, the first 15 characters of
    /// the value (as on 15-digit cards).
    /// </summary>
    internal abstract class AbstractCC3BlockType : AbstractFormatter
    {
        private static readonly int[] BLOCK_LENGTHS = { 4, 6, 5 };

        internal AbstractCC3BlockType()
        {
        }

        /// <summary>
        /// The three blocks joined with the delimiter, e.g. "123456789012345" with "-" gives
        /// "1234-567890-12345". A value shorter than 15 characters is invalid input.
        /// </summary>
        internal virtual string formatHelper(Field field, string delimiter)
        {
            CreditCardBlock[] blocks = new CreditCardBlock[BLOCK_LENGTHS.Length];
            string value = field.Value;
            try
            {
                int begin = 0;
                for (int i = 0; i < blocks.Length; i++)
                {
                    blocks[i] = new CreditCardBlock(BLOCK_LENGTHS[i], value.Substring(begin, BLOCK_LENGTHS[i]));
                    begin += BLOCK_LENGTHS[i];
                }
            }
            catch (global::System.Exception e)
            {
                throw new InvalidInputException(invalidInputMessage(field.Id, e.GetType().Name), e);
            }
            global::System.Text.StringBuilder result = new global::System.Text.StringBuilder();
            for (int i = 0; i < blocks.Length; i++)
            {
                if (i > 0)
                    result.Append(delimiter);
                result.Append(blocks[i].getContent());
            }
            return result.ToString();
        }
    }
}
