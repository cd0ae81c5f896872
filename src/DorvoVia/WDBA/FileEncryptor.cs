/*
 * Both operations read the whole input into memory and let cipher build the algorithm and key.
 * They then hand it to transform, which encrypts or decrypts in one TransformFinalBlock call and
 * disposes the algorithm and the transform.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace DorvoVia.WDBA
{
	// Encrypts a file to <path>.enc, and decrypts <file>.enc back to <file>, with a Java cipher
	// transformation ("DES/ECB/PKCS5Padding"). The key is made on first use and kept in <file>.key.
	public class FileEncryptor : java.lang.Object
	{
		private readonly string transformation;
		private readonly string path;

		public FileEncryptor(string transformation, string path)
		{
			this.transformation = transformation;
			this.path = path;
		}

		private SymmetricAlgorithm cipher(string keyFile, bool makeKey)
		{
			// algorithm/mode/padding; PKCS5Padding is .NET's default PKCS7 on 8-byte blocks.
			string[] parts = transformation.Split('/');
			SymmetricAlgorithm alg = SymmetricAlgorithm.Create(parts[0]);
			alg.Mode = (CipherMode)Enum.Parse(typeof(CipherMode), parts[1]);
			// Only encrypt creates a key. If the key file is missing, the random key the new
			// algorithm already holds is saved, then read back below like any existing key.
			if (makeKey && !System.IO.File.Exists(keyFile))
			{
				System.IO.File.WriteAllBytes(keyFile, alg.Key);
			}
			alg.Key = read(keyFile);
			alg.IV = new byte[alg.BlockSize / 8];
			return alg;
		}

		private static byte[] read(string file)
		{
			try
			{
				return System.IO.File.ReadAllBytes(file);
			}
			catch (Exception x) when (x is IOException || x is UnauthorizedAccessException)
			{
				throw new java.io.FileNotFoundException(file + " (" + x.Message + ")");
			}
		}

		private static void transform(SymmetricAlgorithm alg, ICryptoTransform t, byte[] data, string to)
		{
			using (alg)
			using (t)
			{
				try
				{
					System.IO.File.WriteAllBytes(to, t.TransformFinalBlock(data, 0, data.Length));
				}
				catch (CryptographicException x)
				{
					// A wrong key or damaged data surfaces here as a Java IOException.
					throw new java.io.IOException(x.Message);
				}
			}
		}

		public virtual void encrypt()
		{
			byte[] data = read(path);
			SymmetricAlgorithm alg = cipher(path + ".key", true);
			transform(alg, alg.CreateEncryptor(), data, path + ".enc");
		}

		public virtual void decrypt()
		{
			// Drops the last four characters, so "a.txt.enc" writes "a.txt" and uses "a.txt.key".
			// A path shorter than four characters throws.
			string plain = path.Substring(0, path.Length - 4);
			byte[] data = read(path);
			SymmetricAlgorithm alg = cipher(plain + ".key", false);
			transform(alg, alg.CreateDecryptor(), data, plain);
		}
	}
}
