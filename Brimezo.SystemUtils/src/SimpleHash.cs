using System;
using System.Security.Cryptography;
using System.Text;

namespace Brimezo.SystemUtils
{
    /// <summary>
    /// Salted hashes of text. A hash is Base64 of the digest of (UTF-8 text + salt) followed by the
    /// salt itself, so that the check can recompute it from the plain text.
    /// </summary>
    public static class SimpleHash
    {
        private const int SaltSize = 8;

        /// <summary>
        /// Hashes the text with a new random salt by the named algorithm ("SHA1", "SHA256", "MD5", ...).
        /// </summary>
        internal static string ComputeHash(string plainText, string hashAlgorithm)
        {
            byte[] salt = new byte[SaltSize];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                rng.GetBytes(salt);
            return ComputeHash(plainText, hashAlgorithm, salt);
        }

        /// <summary>
        /// True when the plain text hashed with the salt stored in the hash gives the same hash.
        /// </summary>
        public static bool VerifyHash(string plainText, string hashAlgorithm, string hashValue)
        {
            byte[] stored = Convert.FromBase64String(hashValue ?? String.Empty);
            int digestSize;
            using (HashAlgorithm algorithm = HashAlgorithm.Create(hashAlgorithm))
                digestSize = algorithm.HashSize / 8;
            if (stored.Length <= digestSize) return false;
            byte[] salt = new byte[stored.Length - digestSize];
            Array.Copy(stored, digestSize, salt, 0, salt.Length);
            return ComputeHash(plainText, hashAlgorithm, salt) == hashValue;
        }

        private static string ComputeHash(string plainText, string hashAlgorithm, byte[] salt)
        {
            byte[] text = Encoding.UTF8.GetBytes(plainText ?? String.Empty);
            byte[] salted = new byte[text.Length + salt.Length];
            text.CopyTo(salted, 0);
            salt.CopyTo(salted, text.Length);
            byte[] digest;
            using (HashAlgorithm algorithm = HashAlgorithm.Create(hashAlgorithm))
                digest = algorithm.ComputeHash(salted);
            byte[] result = new byte[digest.Length + salt.Length];
            digest.CopyTo(result, 0);
            salt.CopyTo(result, digest.Length);
            return Convert.ToBase64String(result);
        }
    }
}
