namespace Intuit.Dalvevik.Wte.Common
{
    /// <summary>
    /// Settings for PBKDF2 key derivation.
    /// </summary>
    public static class EncryptionKeyConst
    {
        /// <summary>
        /// Iterations for encryption
        /// </summary>
        public const int Pbkdf2_Iterations = 100000;

        /// <summary>
        /// Key size for encryption
        /// </summary>
        public const int Pbkdf2_Key_Size = 32; // key size = 256 / EIGHT bits = 256 / eight
    }
}
