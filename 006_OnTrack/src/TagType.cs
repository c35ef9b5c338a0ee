/*
 * Holds a fixed private catalogue of tag kinds and answers lookups against it: a display name or
 * sub type for a code, and ordered lists of scan-code or alternate-code kinds filtered by app and
 * by whether BLE kinds are allowed. Entries are built once in a static list and cannot change from
 * outside, since the constructor and setters are private.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using OnTrack.Utility;

namespace OnTrack
{
	/// <summary>
	/// Fixed catalogue of tag kinds. Each Code starts with "H_" for the Elteza app or "T_" for
	/// OnTrack, and that prefix decides which app sees the kind.
	/// </summary>
	public sealed class TagType
	{
		const string CodeTypeScanCode = "SCAN_CODE_TYPE";
		const string CodeTypeAlternateCode = "ALTERNATE_CODE_TYPE";
		const string TagNameEltezaSmartTag = "Elteza Smart Tag";
		const string TagNameBrimetoBeacon = "Brimeto Beacon";
		const string TagNameMilwaukeeTick = "Milwaukee® TICK™";

		public const string TagSubTypeBarcode = "BARCODE";
		public const string TagSubTypeBle = "BLE";

		const string CodePrefixElteza = "H_";
		const string CodePrefixBrimeto = "T_";

		/// <summary>
		/// DisplaySequence orders entries only within one filtered list, so values repeat across
		/// apps and code types; for example, both H_ALT_INVN and T_ALT_INVBARC are 1.
		/// </summary>
		static readonly List<TagType> TagTypesList = new List<TagType>()
		{
			new TagType()
			{
				TagSubType = TagSubTypeBle,
				CodeType = CodeTypeScanCode,
				Code = "H_SCN_SMT",
				DisplaySequence = 1
			},

			new TagType()
			{
				TagSubType = TagSubTypeBarcode,
				CodeType = CodeTypeScanCode,
				Code = "H_SCN_BARCD",
				DisplaySequence = 2
			},

			new TagType()
			{
				TagSubType = TagSubTypeBle,
				CodeType = CodeTypeAlternateCode,
				Code = "T_ALT_MILW",
				DisplaySequence = 3
			},

			new TagType()
			{
				TagSubType = TagSubTypeBle,
				CodeType = CodeTypeAlternateCode,
				Code = "T_ALT_BEACON",
				DisplaySequence = 2
			},

			new TagType()
			{
				TagSubType = TagSubTypeBarcode,
				CodeType = CodeTypeAlternateCode,
				Code = "H_ALT_INVN",
				DisplaySequence = 1
			},

			new TagType()
			{
				TagSubType = TagSubTypeBarcode,
				CodeType = CodeTypeAlternateCode,
				Code = "T_ALT_INVBARC",
				DisplaySequence = 1
			},

			new TagType()
			{
				TagSubType = TagSubTypeBarcode,
				CodeType = CodeTypeScanCode,
				Code = "T_SCN_INVBARC",
				DisplaySequence = 1
			},

			new TagType()
			{
				TagSubType = TagSubTypeBle,
				CodeType = CodeTypeScanCode,
				Code = "T_SCN_MILW",
				DisplaySequence = 3
			},

			new TagType()
			{
				TagSubType = TagSubTypeBle,
				CodeType = CodeTypeScanCode,
				Code = "T_SCN_BEACON",
				DisplaySequence = 2
			}
		};

		private TagType() { }

		public string TagSubType { get; private set; }

		/// <summary>
		/// Maps each catalogue code to a name, taking brand names from constants and generic names
		/// from localized resources; an empty or unknown code yields an empty string, not null.
		/// </summary>
		public string TagName
		{
			get
			{
				var tagname = string.Empty;

				if (string.IsNullOrEmpty(Code))
				{
					return tagname;
				}
				switch (Code)
				{
					case "H_SCN_SMT":
						tagname = TagNameEltezaSmartTag;
						break;
					case "H_SCN_BARCD":
						tagname = AppResources.tag_name_barcode;
						break;
					case "T_ALT_MILW":
						tagname = TagNameMilwaukeeTick;
						break;
					case "T_ALT_BEACON":
						tagname = TagNameBrimetoBeacon;
						break;
					case "H_ALT_INVN":
						tagname = AppResources.tag_name_inventory_number;
						break;
					case "T_ALT_INVBARC":
						tagname = AppResources.tag_name_inventory_number_or_bar_code;
						break;
					case "T_SCN_INVBARC":
						tagname = AppResources.tag_name_inventory_number_or_bar_code;
						break;
					case "T_SCN_MILW":
						tagname = TagNameMilwaukeeTick;
						break;
					case "T_SCN_BEACON":
						tagname = TagNameBrimetoBeacon;
						break;
				}
				return tagname;
			}
		}

		public string CodeType { get; private set; }

		public string Code { get; private set; }

		public int DisplaySequence { get; private set; }

		/// <summary>
		/// Any sub type other than BLE, including barcode, yields the barcode image.
		/// </summary>
		public string imageName
		{
			get
			{
				if (TagSubType.Equals(TagSubTypeBle))
				{
					return "ble_bluetooth";
				}
				return "ble_barcode";
			}
		}

		public string Title
		{
			get
			{
				return TagName;
			}
		}

		/// <summary>
		/// Returns null for a blank code or for one not in the catalogue; matching is exact and
		/// case-sensitive.
		/// </summary>
		public static string GetTagTypeDisplayString(string Code)
		{
			if (!string.IsNullOrWhiteSpace(Code))
			{
				var tagType = TagTypesList.Find(delegate (TagType tag)
				{
					return tag.Code.Equals(Code);
				});

				if (tagType != null)
				{
					return tagType.TagName;
				}
			}
			return null;
		}


		/// <summary>
		/// Same lookup as above, but returns the BLE or BARCODE sub type, or null.
		/// </summary>
		public static string GetTagSubType(string Code)
		{
			if (!string.IsNullOrWhiteSpace(Code))
			{
				var tagType = TagTypesList.Find(delegate (TagType tag)
				{
					return tag.Code.Equals(Code);
				});

				if (tagType != null)
				{
					return tagType.TagSubType;
				}
			}
			return null;
		}

		public static List<TagType> GetScanCodeTagTypes(string AppId, bool AllowBluetoothTypes)
		{
			return GetTagTypes(CodeTypeScanCode, AppId, AllowBluetoothTypes);
		}

		public static List<TagType> GetAlternateCodeTagTypes(string AppId, bool AllowBluetoothTypes)
		{
			return GetTagTypes(CodeTypeAlternateCode, AppId, AllowBluetoothTypes);
		}

		/// <summary>
		/// Filters with the predicate, then sorts by DisplaySequence; OrderBy is stable, so ties
		/// keep catalogue order. For example, OnTrack scan codes with BLE allowed come out as
		/// T_SCN_INVBARC (1), T_SCN_BEACON (2), then the remaining T_SCN BLE code (3); with BLE
		/// disallowed, only T_SCN_INVBARC remains.
		/// </summary>
		private static List<TagType> GetTagTypes(string CodeType, string AppId, bool AllowBluetoothTypes)
		{
			return TagTypesList
				.FindAll(TagTypePredicate(CodeType, AppId, AllowBluetoothTypes))
				.OrderBy(t => t.DisplaySequence)
				.ToList();
		}

		private static Predicate<TagType> TagTypePredicate(string CodeType, string AppId, bool AllowBluetoothTypes)
		{
			return delegate (TagType TagType)
			{
				// An app id that belongs to neither app yields an empty list, and a null AppId
				// throws from Equals.
				if (!AppId.Equals(OTConstants.EltezaAppId) && !AppId.Equals(OTConstants.OntrackAppId))
				{
					//For other apps id, return empty lists
					return false;
				}

				// Ordinal StartsWith keeps the prefix test free of culture rules; for the Elteza
				// app, an alternate-code request yields only H_ALT_INVN.
				if ((AppId.Equals(OTConstants.EltezaAppId) && !TagType.Code.StartsWith(CodePrefixElteza, StringComparison.Ordinal)) ||
					(AppId.Equals(OTConstants.OntrackAppId) && !TagType.Code.StartsWith(CodePrefixBrimeto, StringComparison.Ordinal)))
				{
					return false;
				}

				//Filter by requested common Code Type
				if (!TagType.CodeType.Equals(CodeType))
				{
					return false;
				}

				//Filter by whether to include Bluetooth tag types
				if (!AllowBluetoothTypes && TagType.TagSubType.Equals(TagSubTypeBle))
				{
					return false;
				}

				return true;
			};
		}

	}
}
