/*
 * Converts a license record between its fields and an encrypted Base64 text, and holds the host's
 * activation settings and message texts. LicenseCandidate writes alternating field names and
 * values into one string, encodes it as UTF-16, encrypts it in CBC mode and Base64-encodes the
 * result. Loading runs the same steps in reverse and matches each name against keys that FieldKeys
 * fetches once from the string table. HostSettings carries default activation options and checks a
 * length-prefixed blob of signature plus payload against a public key taken from the string table.
 * A saved record can only be read back with the same key and IV.
 */
using System;
using System.Collections;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace LicenseActivation
{
	internal partial class ActivationLicenseProvider : System.ComponentModel.LicenseProvider
	{
		internal partial class FieldKeys
		{
			/// <summary>
			/// Runs once, before FieldKeys is first used, and fills every key from the string
			/// table. The load and save code in LicenseCandidate compares names against
			/// ConfigString27 to ConfigString38, so those keys must stay equal on both paths.
			/// </summary>
			static FieldKeys()
			{
				ConfigString01 = Resources2.StringTable.Lookup(151864);
				ConfigString02 = Resources2.StringTable.Lookup(151910);
				ConfigString03 = Resources2.StringTable.Lookup(151926);
				ConfigString04 = Resources2.StringTable.Lookup(151976);
				ConfigString05 = Resources2.StringTable.Lookup(152016);
				ConfigString06 = Resources2.StringTable.Lookup(152054);
				ConfigString07 = Resources2.StringTable.Lookup(152086);
				ConfigString08 = Resources2.StringTable.Lookup(152124);
				ConfigString09 = Resources2.StringTable.Lookup(152166);
				ConfigString10 = Resources2.StringTable.Lookup(152208);
				ConfigString11 = Resources2.StringTable.Lookup(152246);
				ConfigString12 = Resources2.StringTable.Lookup(152284);
				ConfigString13 = Resources2.StringTable.Lookup(152330);
				ConfigString14 = Resources2.StringTable.Lookup(152364);
				ConfigString15 = Resources2.StringTable.Lookup(152426);
				ConfigString16 = Resources2.StringTable.Lookup(152458);
				ConfigString17 = Resources2.StringTable.Lookup(152484);
				ConfigString18 = Resources2.StringTable.Lookup(152514);
				ConfigString19 = Resources2.StringTable.Lookup(152538);
				ConfigString20 = Resources2.StringTable.Lookup(152576);
				ConfigString21 = Resources2.StringTable.Lookup(152608);
				ConfigString22 = Resources2.StringTable.Lookup(152650);
				ConfigString23 = Resources2.StringTable.Lookup(152686);
				ConfigString24 = Resources2.StringTable.Lookup(152724);
				ConfigString25 = Resources2.StringTable.Lookup(152758);
				ConfigString26 = Resources2.StringTable.Lookup(152794);
				ConfigString27 = Resources2.StringTable.Lookup(100716);
				ConfigString28 = Resources2.StringTable.Lookup(152822);
				ConfigString29 = Resources2.StringTable.Lookup(152828);
				ConfigString30 = Resources2.StringTable.Lookup(152834);
				ConfigString31 = Resources2.StringTable.Lookup(152840);
				ConfigString32 = Resources2.StringTable.Lookup(152846);
				ConfigString33 = Resources2.StringTable.Lookup(152852);
				ConfigString34 = Resources2.StringTable.Lookup(152858);
				ConfigString35 = Resources2.StringTable.Lookup(152864);
				ConfigString36 = Resources2.StringTable.Lookup(152870);
				ConfigString37 = Resources2.StringTable.Lookup(152876);
				ConfigString38 = Resources2.StringTable.Lookup(152882);
				ConfigString39 = Resources2.StringTable.Lookup(152888);
				ConfigString40 = Resources2.StringTable.Lookup(1710);
			}
		}

		/// <summary>
		/// In-memory license record. A field that is absent from loaded data keeps the default set
		/// here, so a partial record still yields a complete object.
		/// </summary>
		internal class LicenseCandidate
		{
			internal DateTime IssuedOn = DateTime.Now;

			internal DateTime RefreshedOn = DateTime.Now;

			/// <summary>
			/// Stays at this early fixed default unless the loaded data carries an expiry entry.
			/// </summary>
			internal DateTime ExpiresOn = new DateTime(1700, 1, 1);

			internal int Major;

			internal int Minor;

			internal int Edition = 1;

			internal ulong Serial;

			internal int Seats;

			internal string Licensee = "";

			internal bool IsActive = true;

			internal string Company = "";

			internal string Email = "";

			/// <summary>
			/// Scratch text shared by SaveEncrypted, AppendField and AppendValue. Only
			/// SaveEncrypted clears it, so the append helpers are meant to be called between that
			/// reset and the encryption step.
			/// </summary>
			string serialBuffer = "";

			internal bool TryLoadEncrypted(string data, byte[] key, byte[] iv)
			{
				// Bad Base64, a wrong key or IV, or bad padding throws from here or from
				// FlushFinalBlock. These steps sit outside the try, so such errors reach the
				// caller instead of returning false.
				var encrypted = Convert.FromBase64String(data);
				var cipher = CryptoSupport.CryptoHelpers.CreateSymmetricAlgorithm();
				cipher.Mode = CipherMode.CBC;
				var decryptor = cipher.CreateDecryptor(key, iv);
				var buffer = new MemoryStream();
				var stream = new CryptoStream(buffer, decryptor, CryptoStreamMode.Write);
				stream.Write(encrypted, 0, encrypted.Length);
				// Flushes the final block and strips its padding. Without this, the last block
				// would be missing from buffer.
				stream.FlushFinalBlock();
				var plain = buffer.ToArray();
				buffer.Close();
				stream.Close();
				data = Encoding.Unicode.GetString(plain, 0, plain.Length);
				try
				{
					var text = data;
					// Expects name, value, name, value, split on the separator SaveEncrypted joins
					// with. A value that itself contains it splits into extra parts and shifts
					// every later pair out of line.
					var parts = text.Split(new string[] { Resources2.StringTable.Lookup(152906) }, StringSplitOptions.None);
					int index;

					// Integer division drops an odd trailing part. For example, 5 parts give 2
					// pairs and the fifth is ignored.
					for (index = 0; index < parts.Length / 2; index++)
					{
						// Names that match no key are skipped. A name that appears twice is
						// assigned twice, so the later value wins.
						if (parts[index * 2] == FieldKeys.ConfigString27)
							Major = ParseInt(parts[index * 2 + 1]);
						else if (parts[index * 2] == FieldKeys.ConfigString28)
							Minor = ParseInt(parts[index * 2 + 1]);
						else if (parts[index * 2] == FieldKeys.ConfigString29)
							Edition = ParseInt(parts[index * 2 + 1]);
						else if (parts[index * 2] == FieldKeys.ConfigString30)
							Seats = ParseInt(parts[index * 2 + 1]);
						else if (parts[index * 2] == FieldKeys.ConfigString31)
							Serial = ParseULong(parts[index * 2 + 1]);
						else if (parts[index * 2] == FieldKeys.ConfigString32)
							IssuedOn = ParseDate(parts[index * 2 + 1]);
						else if (parts[index * 2] == FieldKeys.ConfigString33)
							RefreshedOn = ParseDate(parts[index * 2 + 1]);
						else if (parts[index * 2] == FieldKeys.ConfigString35)
							ExpiresOn = ParseDate(parts[index * 2 + 1]);
						else if (parts[index * 2] == FieldKeys.ConfigString36)
							IsActive = ParseFlag(parts[index * 2 + 1]);
						else if (parts[index * 2] == FieldKeys.ConfigString34)
							Licensee = parts[index * 2 + 1];
						else if (parts[index * 2] == FieldKeys.ConfigString37)
							Company = parts[index * 2 + 1];
						else if (parts[index * 2] == FieldKeys.ConfigString38)
							Email = parts[index * 2 + 1];
					}
				}
				catch
				{
					// Reached when a value fails to parse, for example a non-numeric number or a
					// date that is too short. Fields assigned before the failure keep their new
					// values.
					return false;
				}
				return true;
			}

			internal bool ParseFlag(string value)
			{
				// A value counts as true only on an exact match with this table entry. Any other
				// text gives false.
				if (value == Resources2.StringTable.Lookup(54)) return true;
				return false;
			}

			internal int ParseInt(string value)
			{
				// Convert.ToInt32 returns 0 for null and throws on non-numeric or out-of-range
				// text. TryLoadEncrypted turns those throws into false.
				return Convert.ToInt32(value);
			}

			internal ulong ParseULong(string value)
			{
				// A negative or oversized value throws OverflowException.
				return Convert.ToUInt64(value);
			}

			internal DateTime ParseDate(string value)
			{
				// The value must start with yyyyMMdd. For example, "202403150930" gives 2024-03-15
				// at 09:30.
				var year = value.Substring(0, 4);
				var month = value.Substring(4, 2);
				var day = value.Substring(6, 2);
				var hour = Resources2.StringTable.Lookup(38);
				var minute = Resources2.StringTable.Lookup(54);

				// Any longer value is read as having hour and minute at positions 8 to 11. A
				// length of 9 to 11 makes Substring throw.
				if (value.Length > 8)
				{
					hour = value.Substring(8, 2);
					minute = value.Substring(10, 2);
				}

				// Values that end with this suffix are read as UTC and converted to local time.
				// All other values are taken as local time as they stand.
				if (value.EndsWith(Resources2.StringTable.Lookup(152896)))
					return new DateTime(Convert.ToInt32(year), Convert.ToInt32(month), Convert.ToInt32(day), Convert.ToInt32(hour), Convert.ToInt32(minute), 0, DateTimeKind.Utc).ToLocalTime();
				return new DateTime(Convert.ToInt32(year), Convert.ToInt32(month), Convert.ToInt32(day), Convert.ToInt32(hour), Convert.ToInt32(minute), 0);
			}

			/// <summary>
			/// Writes every field in a fixed order. Loading accepts any order, but the writing
			/// order decides the exact ciphertext. On return, serialBuffer holds the Base64 output
			/// rather than the plain text.
			/// </summary>
			internal string SaveEncrypted(byte[] key, byte[] iv)
			{
				serialBuffer = "";
				AppendField(FieldKeys.ConfigString27);
				AppendValue(Major);
				AppendField(FieldKeys.ConfigString28);
				AppendValue(Minor);
				AppendField(FieldKeys.ConfigString29);
				AppendValue(Edition);
				AppendField(FieldKeys.ConfigString30);
				AppendValue(Seats);
				AppendField(FieldKeys.ConfigString31);
				AppendValue(Serial);
				AppendField(FieldKeys.ConfigString32);
				AppendValue(IssuedOn);
				AppendField(FieldKeys.ConfigString33);
				AppendValue(RefreshedOn);
				AppendField(FieldKeys.ConfigString35);
				AppendValue(ExpiresOn);
				AppendField(FieldKeys.ConfigString36);
				AppendValue(IsActive);
				AppendField(FieldKeys.ConfigString34);
				AppendValue(Licensee);
				AppendField(FieldKeys.ConfigString37);
				AppendValue(Company);
				AppendField(FieldKeys.ConfigString38);
				AppendValue(Email);
				// UTF-16 must match the Encoding.Unicode decoding in TryLoadEncrypted.
				var plain = Encoding.Unicode.GetBytes(serialBuffer);
				var cipher = CryptoSupport.CryptoHelpers.CreateSymmetricAlgorithm();
				cipher.Mode = CipherMode.CBC;
				var encryptor = cipher.CreateEncryptor(key, iv);
				var buffer = new MemoryStream();
				var stream = new CryptoStream(buffer, encryptor, CryptoStreamMode.Write);
				stream.Write(plain, 0, plain.Length);
				stream.FlushFinalBlock();
				var encrypted = buffer.ToArray();
				buffer.Close();
				stream.Close();
				serialBuffer = Convert.ToBase64String(encrypted);
				return serialBuffer;
			}

			internal void AppendField(string name)
			{
				// The separator is left out before the first name, so the text does not start with
				// one.
				if (serialBuffer.Length > 0) serialBuffer += Resources2.StringTable.Lookup(152906);
				serialBuffer += name;
			}

			internal void AppendValue(object value)
			{
				// Every value is preceded by the separator, which joins it to the name before it.
				serialBuffer += Resources2.StringTable.Lookup(152906);

				if (value is int)
				{
					serialBuffer += ((int)value).ToString();
					return;
				}

				if (value is DateTime)
				{
					var date = (DateTime)value;
					var twoDigits = Resources2.StringTable.Lookup(152920);
					// Only year, month, day, hour and minute are written. Seconds and the
					// DateTimeKind are lost, so a saved and reloaded date is cut to the minute.
					serialBuffer += string.Concat(date.Year.ToString(Resources2.StringTable.Lookup(152912)), date.Month.ToString(twoDigits), date.Day.ToString(twoDigits), date.Hour.ToString(twoDigits), date.Minute.ToString(twoDigits));
					return;
				}

				if (value is ulong)
				{
					serialBuffer += ((ulong)value).ToString();
					return;
				}

				if (value is string)
				{
					serialBuffer += value.ToString();
					return;
				}

				if (value is bool)
				{
					if ((bool)value)
					{
						serialBuffer += Resources2.StringTable.Lookup(54);
						return;
					}

					serialBuffer += Resources2.StringTable.Lookup(38);
					return;
				}

				// Any other type, null included, throws. Only int, DateTime, ulong, string and
				// bool can be stored.
				throw new Exception(Resources2.StringTable.Lookup(152928));
			}
		}

		internal partial class HostSettings
		{
			/// <summary>
			/// Default activation options and texts, set when each instance is created. The message
			/// fields are read from the string table at that point.
			/// </summary>
			internal string Title = "";

			internal ArrayList Items = new ArrayList();

			internal bool AllowTrial = true;

			internal bool ShowNotice = true;

			internal bool EnableLogging;

			internal bool EnableCache;

			internal bool AllowRemote;

			internal string ServerUrl = "";

			internal string ProxyUrl = "";

			internal bool UseProxy;

			internal bool CheckOnStart;

			internal bool ValidateSignature = true;

			internal bool ShowDialog;

			internal bool AutoRenew;

			internal bool AllowRetry = true;

			internal bool RequireNetwork;

			internal bool AllowExport;

			internal bool ShowWarning;

			internal string Watermark = "";

			internal bool ShowBanner = true;

			internal bool EnableTelemetry;

			internal bool ReadOnly;

			internal string ContactAddress = Resources2.StringTable.Lookup(152964);

			internal bool ForceUpdate;

			internal int GraceDays = 28;

			internal string RegistryKey = FieldKeys.ConfigString14;

			internal int MaxRetries = 5;

			internal int RetryCount;

			internal bool UseCompression;

			internal bool UseEncryption;

			internal int ReminderDays = 31;

			internal bool Notify;

			internal DateTime NextCheck = DateTime.Now.AddDays(1);

			internal bool RequireSignature;

			internal int CacheMinutes = 20;

			internal bool Verbose;

			internal int RetryDelay = 10;

			internal bool Persist;

			internal int SessionMinutes = 60;

			internal bool AllowBackup;

			internal int Revision = 1;

			internal bool Enabled;

			internal bool AllowDowngrade = true;

			internal bool AllowClockSkew = true;

			internal bool CheckClock = true;

			internal bool UseHash = true;

			internal bool LogErrors = true;

			internal bool Secure = true;

			internal bool ValidateHost = true;

			internal bool AllowRoaming = true;

			internal bool AllowMove = true;

			internal bool AllowReuse = true;

			internal bool SyncOnExit = true;

			internal bool AutoStart = true;

			internal bool Locked;

			internal bool AllowEdit = true;

			internal bool AllowCopy = true;

			internal bool AllowPrint = true;

			internal string MessageTitle = Resources2.StringTable.Lookup(152982);

			internal string MessageBody = Resources2.StringTable.Lookup(153294);

			internal string ErrorMessage = Resources2.StringTable.Lookup(153516);

			internal string ExpiredMessage = Resources2.StringTable.Lookup(153944);

			internal string TrialMessage = Resources2.StringTable.Lookup(154214);

			internal string ActivationMessage = Resources2.StringTable.Lookup(154388);

			internal string ContactMessage = Resources2.StringTable.Lookup(154722);

			internal string RenewMessage = Resources2.StringTable.Lookup(154776);

			internal string OfflineMessage = Resources2.StringTable.Lookup(154938);

			internal string SuccessMessage = Resources2.StringTable.Lookup(155130);

			internal string PromptMessage = Resources2.StringTable.Lookup(155316);

			internal bool AllowOverride = true;

			internal int WarningDays = 90;

			internal string Notes = "";

			internal string Footer = Resources2.StringTable.Lookup(155426);

			internal Hashtable Overrides = new Hashtable();

			/// <summary>
			/// Static, so all instances share it. It is not assigned here.
			/// </summary>
			internal static LicenseStore Default;

			/// <summary>
			/// Expects a 4-byte little-endian length, then that many signature bytes, then the
			/// payload. For example, 100 bytes with a prefix of 64 give a 64-byte signature and a
			/// 32-byte payload.
			/// </summary>
			internal bool VerifySignature(byte[] data)
			{
				try
				{
					var stream = new MemoryStream(data);
					var reader = new BinaryReader(stream);
					stream.Position = 0;
					// A negative prefix makes ReadBytes throw, which returns false. A prefix that
					// is too large yields a short signature and an empty payload.
					var signature = reader.ReadBytes(reader.ReadInt32());
					var payload = reader.ReadBytes((int)(stream.Length - 4 - signature.Length));
					reader.Close();

					// Checks the signature over the payload with an RSA verifier built from a
					// table string and a size of 2048.
					if (ActivationLicenseProvider.VerifySignature(CreateRsaVerifier(Resources2.StringTable.Lookup(149058), 2048), payload, signature))
						return true;

					return false;
				}
				catch
				{
					// Any parse or verify exception counts as a failed check rather than an error.
					return false;
				}
			}

			private static byte[] ReadSegment(ref int offset, byte[] data)
			{
				var segment = new byte[data[offset]];
				Array.Copy(data, offset + 1, segment, 0, segment.Length);
				offset = offset + 1 + segment.Length;
				return segment;
			}
		}
	}
}
