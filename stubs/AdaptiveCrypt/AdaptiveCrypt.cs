// Stand-in for the AdaptiveCrypt library (AdaptiveCryptService, ModularCrypt, Sha512HashingService,
// AesEncryptionService): packet encryption written on System.Security.Cryptography. Not the vendor's code.
//
// Scheme: for each message two fresh salts are drawn. The AES-256 key is PBKDF2-HMAC-SHA512 of the
// encryption key bytes with the crypt salt, the MAC key is PBKDF2-HMAC-SHA512 of the hashing key bytes
// with the hash salt; the cost figure is the log2 of the PBKDF2 iteration count and the salt figure is
// the salt length in bytes. The payload is AES-CBC (PKCS#7) under a random IV, and an HMAC-SHA512 over
// the header, the salts, the IV and the ciphertext is checked before anything is decrypted.
//
// Text form (ModularCrypt.ToString()), fields in standard Base64:
//   $<hash id>$<hash cost>$<hash salt>$<crypt id>$<crypt cost>$<crypt salt>$<iv>$<ciphertext>$<mac>
// e.g. "$sha$10$q8U0...$aes$10$Zk1x...$...$...$...".
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

namespace AdaptiveCrypt
{
	/// <summary>SHA-512 side: holds the key the MAC key is derived from.</summary>
	public class Sha512HashingService
	{
		readonly byte[] key;

		public Sha512HashingService(byte[] key)
		{
			if (key == null || key.Length == 0) throw new ArgumentException("hashing key is empty", nameof(key));
			this.key = (byte[])key.Clone();
		}

		internal byte[] DeriveMacKey(byte[] salt, int cost)
		{
			return Rfc2898DeriveBytes.Pbkdf2(key, salt, 1 << cost, HashAlgorithmName.SHA512, 64);
		}

		internal static byte[] Mac(byte[] macKey, byte[] data)
		{
			return HMACSHA512.HashData(macKey, data);
		}
	}

	/// <summary>AES side: holds the key the AES-256 key is derived from.</summary>
	public class AesEncryptionService
	{
		readonly byte[] key;

		public AesEncryptionService(byte[] key)
		{
			if (key == null || key.Length == 0) throw new ArgumentException("encryption key is empty", nameof(key));
			this.key = (byte[])key.Clone();
		}

		internal byte[] DeriveCipherKey(byte[] salt, int cost)
		{
			return Rfc2898DeriveBytes.Pbkdf2(key, salt, 1 << cost, HashAlgorithmName.SHA512, 32);
		}

		internal static byte[] Encrypt(byte[] cipherKey, byte[] iv, byte[] plain)
		{
			using (Aes aes = Aes.Create())
			{
				aes.Key = cipherKey;
				return aes.EncryptCbc(plain, iv, PaddingMode.PKCS7);
			}
		}

		internal static byte[] Decrypt(byte[] cipherKey, byte[] iv, byte[] cipher)
		{
			using (Aes aes = Aes.Create())
			{
				aes.Key = cipherKey;
				return aes.DecryptCbc(cipher, iv, PaddingMode.PKCS7);
			}
		}
	}

	/// <summary>One encrypted message: its parameters, salts, IV, ciphertext and MAC, with a text form.</summary>
	public class ModularCrypt
	{
		internal string HashId, CryptId;
		internal int HashCost, CryptCost;
		internal byte[] HashSalt, CryptSalt, Iv, Cipher, Mac;

		internal ModularCrypt() { }

		/// <summary>Parses the text form written by ToString(); throws FormatException if it is malformed.</summary>
		public ModularCrypt(string text)
		{
			if (text == null) throw new ArgumentNullException(nameof(text));
			string[] f = text.Split('$');
			if (f.Length != 10 || f[0].Length != 0) throw new FormatException("not a ModularCrypt string");
			try
			{
				HashId = f[1];
				HashCost = int.Parse(f[2], NumberStyles.None, CultureInfo.InvariantCulture);
				HashSalt = Convert.FromBase64String(f[3]);
				CryptId = f[4];
				CryptCost = int.Parse(f[5], NumberStyles.None, CultureInfo.InvariantCulture);
				CryptSalt = Convert.FromBase64String(f[6]);
				Iv = Convert.FromBase64String(f[7]);
				Cipher = Convert.FromBase64String(f[8]);
				Mac = Convert.FromBase64String(f[9]);
			}
			catch (OverflowException e)
			{
				throw new FormatException("bad ModularCrypt figure", e);
			}
		}

		public override string ToString()
		{
			return "$" + HashId + "$" + HashCost.ToString(CultureInfo.InvariantCulture) + "$" + Convert.ToBase64String(HashSalt)
				+ "$" + CryptId + "$" + CryptCost.ToString(CultureInfo.InvariantCulture) + "$" + Convert.ToBase64String(CryptSalt)
				+ "$" + Convert.ToBase64String(Iv) + "$" + Convert.ToBase64String(Cipher) + "$" + Convert.ToBase64String(Mac);
		}

		/// <summary>The bytes the MAC covers: every field but the MAC itself.</summary>
		internal byte[] MacInput()
		{
			byte[] head = Encoding.ASCII.GetBytes(HashId + "$" + HashCost.ToString(CultureInfo.InvariantCulture) + "$"
				+ CryptId + "$" + CryptCost.ToString(CultureInfo.InvariantCulture) + "$");
			byte[] all = new byte[head.Length + HashSalt.Length + CryptSalt.Length + Iv.Length + Cipher.Length];
			int at = 0;
			foreach (byte[] part in new[] { head, HashSalt, CryptSalt, Iv, Cipher })
			{
				Buffer.BlockCopy(part, 0, all, at, part.Length);
				at += part.Length;
			}
			return all;
		}
	}

	/// <summary>Encrypts byte payloads into ModularCrypt messages and checks and decrypts them again.</summary>
	public class AdaptiveCryptService
	{
		const int MaxCost = 20;      // 2^20 PBKDF2 rounds; more is refused
		const int MaxSaltSize = 64;

		readonly string hashId, cryptId;
		readonly int hashCost, hashSaltSize, cryptCost, cryptSaltSize;
		readonly Sha512HashingService hashing;
		readonly AesEncryptionService encryption;

		/// <param name="hashId">Tag written for the hashing side (callers pass "sha").</param>
		/// <param name="hashCost">log2 of the PBKDF2 rounds for the MAC key.</param>
		/// <param name="hashSaltSize">Bytes of salt for the MAC key.</param>
		/// <param name="cryptId">Tag written for the encryption side (callers pass "aes").</param>
		/// <param name="cryptCost">log2 of the PBKDF2 rounds for the AES key.</param>
		/// <param name="cryptSaltSize">Bytes of salt for the AES key.</param>
		public AdaptiveCryptService(string hashId, int hashCost, int hashSaltSize, Sha512HashingService hashing,
			string cryptId, int cryptCost, int cryptSaltSize, AesEncryptionService encryption)
		{
			CheckId(hashId, nameof(hashId));
			CheckId(cryptId, nameof(cryptId));
			if (hashCost < 0 || hashCost > MaxCost) throw new ArgumentOutOfRangeException(nameof(hashCost));
			if (cryptCost < 0 || cryptCost > MaxCost) throw new ArgumentOutOfRangeException(nameof(cryptCost));
			if (hashSaltSize < 8 || hashSaltSize > MaxSaltSize) throw new ArgumentOutOfRangeException(nameof(hashSaltSize));
			if (cryptSaltSize < 8 || cryptSaltSize > MaxSaltSize) throw new ArgumentOutOfRangeException(nameof(cryptSaltSize));
			this.hashId = hashId;
			this.hashCost = hashCost;
			this.hashSaltSize = hashSaltSize;
			this.hashing = hashing ?? throw new ArgumentNullException(nameof(hashing));
			this.cryptId = cryptId;
			this.cryptCost = cryptCost;
			this.cryptSaltSize = cryptSaltSize;
			this.encryption = encryption ?? throw new ArgumentNullException(nameof(encryption));
		}

		static void CheckId(string id, string name)
		{
			if (string.IsNullOrEmpty(id)) throw new ArgumentException("empty id", name);
			foreach (char c in id)
				if (!(c >= 'a' && c <= 'z') && !(c >= '0' && c <= '9')) throw new ArgumentException("id must be [a-z0-9]", name);
		}

		public ModularCrypt Encrypt(byte[] data)
		{
			if (data == null) throw new ArgumentNullException(nameof(data));
			ModularCrypt mc = new ModularCrypt
			{
				HashId = hashId, HashCost = hashCost, HashSalt = RandomNumberGenerator.GetBytes(hashSaltSize),
				CryptId = cryptId, CryptCost = cryptCost, CryptSalt = RandomNumberGenerator.GetBytes(cryptSaltSize),
				Iv = RandomNumberGenerator.GetBytes(16),
			};
			mc.Cipher = AesEncryptionService.Encrypt(encryption.DeriveCipherKey(mc.CryptSalt, cryptCost), mc.Iv, data);
			mc.Mac = Sha512HashingService.Mac(hashing.DeriveMacKey(mc.HashSalt, hashCost), mc.MacInput());
			return mc;
		}

		/// <summary>
		/// Checks that the message was made with this service's parameters and keys, then decrypts it.
		/// Throws CryptographicException when the parameters differ or the MAC does not match.
		/// </summary>
		public byte[] Decrypt(ModularCrypt message)
		{
			if (message == null) throw new ArgumentNullException(nameof(message));
			if (message.HashId != hashId || message.HashCost != hashCost || message.HashSalt.Length != hashSaltSize
				|| message.CryptId != cryptId || message.CryptCost != cryptCost || message.CryptSalt.Length != cryptSaltSize
				|| message.Iv.Length != 16 || message.Mac.Length != 64)
				throw new CryptographicException("ModularCrypt parameters do not match this service");
			byte[] mac = Sha512HashingService.Mac(hashing.DeriveMacKey(message.HashSalt, hashCost), message.MacInput());
			if (!CryptographicOperations.FixedTimeEquals(mac, message.Mac))
				throw new CryptographicException("ModularCrypt MAC mismatch");
			return AesEncryptionService.Decrypt(encryption.DeriveCipherKey(message.CryptSalt, cryptCost), message.Iv, message.Cipher);
		}
	}
}
