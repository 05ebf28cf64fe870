/*
 * Encrypt and Decrypt turn text into an IV-prefixed AES-CBC block and back, while Compress and
 * Decompress gzip bytes and restore them. The two pairs are independent, so the caller sets their
 * order.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// The encoding of each block of a level file: the text is enciphered (Encrypt/Decrypt, AES with
/// the format's own key and a fresh IV before each block) and then gzipped (Compress/Decompress).
/// </summary>
public static class GZip
{
    /// <summary>
    /// SHA-256 yields 32 bytes, which makes an AES-256 key; because it comes from a fixed string it
    /// is the same on every run, so Decrypt can read Encrypt's blocks.
    /// </summary>
    static readonly byte[] formatKey = SHA256.HashData(Encoding.UTF8.GetBytes("level-file-block"));

    public static byte[] Encrypt(string text)
    {
        using (Aes aes = Aes.Create())
        {
            aes.Key = formatKey;
            aes.GenerateIV();
            byte[] cipher = aes.EncryptCbc(Encoding.UTF8.GetBytes(text), aes.IV);
            // Block layout: the 16-byte IV, then the ciphertext; with the default PKCS7 padding, 5
            // bytes of text give 16 + 16 = 32 bytes.
            byte[] block = new byte[aes.IV.Length + cipher.Length];
            aes.IV.CopyTo(block, 0);
            cipher.CopyTo(block, aes.IV.Length);
            return block;
        }
    }

    public static string Decrypt(byte[] block)
    {
        using (Aes aes = Aes.Create())
        {
            aes.Key = formatKey;
            byte[] iv = new byte[16];
            // A block shorter than 16 bytes makes this length negative and throws.
            byte[] cipher = new byte[block.Length - 16];
            Array.Copy(block, iv, 16);
            Array.Copy(block, 16, cipher, 0, cipher.Length);
            return Encoding.UTF8.GetString(aes.DecryptCbc(cipher, iv));
        }
    }

    public static byte[] Compress(byte[] data)
    {
        using (MemoryStream output = new MemoryStream())
        {
            using (GZipStream gzip = new GZipStream(output, CompressionLevel.Optimal))
            {
                gzip.Write(data, 0, data.Length);
            }
            return output.ToArray();
        }
    }

    public static byte[] Decompress(byte[] data)
    {
        using (GZipStream gzip = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
        {
            using (MemoryStream output = new MemoryStream())
            {
                gzip.CopyTo(output);
                return output.ToArray();
            }
        }
    }
}
