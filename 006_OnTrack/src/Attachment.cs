/*
 * Attachment metadata whose fileTypeName derives an icon image name from the file's MIME type;
 * that property is left out of Json.NET serialization.
 */
using System;

using Newtonsoft.Json;

namespace OnTrack
{
	public class Attachment
	{
		public string fileName{ get; set;}
		public string fileType { get; set; }

		public string entityId { get; set; }
		public string attachmentId { get; set; }
		public string externalServiceId { get; set; }
		public string attachmentTypeId { get; set; }

		[JsonIgnore]
		public string fileTypeName
		{
			get
			{
				string fileTypeImageName = "";

				string mimeType = OTUtilities.GetFileMimeType(this.fileName);
				// MIME types are tested by substring in this order and the first match wins; e.g.
				// "image/png" gives attachment_image, while a type matching none returns the empty
				// string.
				if (mimeType.Contains("application/msword"))
				{
					fileTypeImageName = "attachment_word";
				}
				else if (mimeType.Contains("application/pdf"))
				{
					fileTypeImageName = "attachment_pdf";
				}
				else if (mimeType.Contains("application/vnd.ms-excel"))
				{
					fileTypeImageName = "attachment_excel";
				}
				else if (mimeType.Contains("text/plain"))
				{
					fileTypeImageName = "attachment_txt";
				}
				else if (mimeType.Contains("image"))
				{
					fileTypeImageName = "attachment_image";
				}
                
				return fileTypeImageName;
			}

		}
	}
}
