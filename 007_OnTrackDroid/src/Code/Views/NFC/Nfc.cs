/*
 * Activates and deactivates NFC tags over ISO-DEP. The tag given to Activate or Deactivate is
 * stored in singleton state, and its NDEF payload is parsed as JSON into tag info. The code then
 * opens an ISO-DEP connection, sends a password command and walks the card's file tree for the
 * file whose id is NfcConstants.Nf4FileId. The first four hex characters of that file's
 * read-binary reply are compared with active and inactive markers, and the opposite marker is
 * written back. Outcomes come back as NfcError values, and a state change or an unchanged state is
 * also signalled through vibration and a messenger message. The private helpers rely on _tag and
 * _isoDep set by the earlier steps, so they must run in this order.
 */
using OnTrack.Droid.Utility;
using System.Threading.Tasks;
using Android.Nfc;
using Android.Nfc.Tech;
using Android.Util;
using Java.IO;
using Plugin.BLE;
using System;
using OnTrack.Droid.Code.Utility;
using MvvmCross.Platform;
using MvvmCross.Platform.Droid.Platform;
using MvvmCross.Plugins.Messenger;
using OnTrack.Utility.Messages;
using OnTrack.Utility;
using System.Text;
using Android.OS;
using OnTrack.Code.Utility.Nfc;
using Newtonsoft.Json;
using OnTrack.Code.Utility;
using System.Linq;

namespace OnTrack.Droid.Code.Views.NFC
{
    public class Nfc
    {
        /// <summary>
        /// Single shared instance, so _tag, _nfcTagInfo and _isoDep below are shared by every
        /// caller and overwritten by each Activate, Deactivate or ReadNdefRecords call.
        /// </summary>
        private static Nfc sInstance;
        private Tag _tag;
        private BLETagInfo _nfcTagInfo;
        private IsoDep _isoDep;
        private Nfc()
        {
        }
        /// <summary>
        /// Creates the instance lazily on the first call and returns that same instance afterwards.
        /// </summary>
        public static Nfc GetInstance()
        {
            if (sInstance == null)
            {
                sInstance = new Nfc();
            }
            return sInstance;
        }
        public void SetTag(Tag tag) 
        {
            this._tag = tag;
        }
        /// <summary>
        /// Runs the whole activation sequence. TagActivated and TagAlreadyActive are the normal
        /// results, while Success comes back when the marker matches no known value or when an
        /// exception was caught and logged.
        /// </summary>
        public async Task<NfcError> Activate(Tag tag)
        {
            try
            {
                System.Console.WriteLine("Nfc::Activate");
                SetTag(tag);
                if (_tag == null)
                {
                    return NfcError.InvalidTag;
                }
                // Tag info is read before connecting so its serial number is available for the
                // status message; it is null when the tag has no NDEF record that deserializes.
                _nfcTagInfo = ReadNdefRecords(tag);

                //detected tag, now connect to it.
                var result = ConnectIsoDep();
                if (NfcError.Success != result) 
                {
                    System.Console.WriteLine("Nfc::Activate::Connect ISO-DEP failed!");
                    return NfcError.IsoDepConnectionFailed;
                }

                result = await VerifyPassword();
                if (NfcError.Success != result)
                {
                    System.Console.WriteLine("Nfc::Activate::Verify Password failed!");
                    return NfcError.InvalidPassword;
                }

                //need to check if nf4 file is available
                result = await IsFileAvailable();
                // Both are assigned only on the Success branch below; the else branch returns, so
                // they are always set when used after it.
                byte[] byteResult;
                String checkIfSucceeded;
                //this is nf4 tag, continue to activate
                if (result == NfcError.Success)
                {
                    // Reads from whichever file the select commands sent inside IsFileAvailable
                    // left current.
                    byteResult = await _isoDep.SendCommandAsync(NfcCommand.ReadBinary);
                    // A reply of exactly two bytes is status only, and it is rejected unless it
                    // equals CommandCompleteNoData.
                    checkIfSucceeded = HexUtils.ToHexString(byteResult);

                    //check if - byteResult returns 9000 command success and no file is returned
                    if (byteResult.Length == 2 && !checkIfSucceeded.Equals(NfcConstants.CommandCompleteNoData))
                    {
                        System.Console.WriteLine("Nfc::Activate::Command completed; no data is returned!");
                        return NfcError.InvalidResponse;
                    }
                    System.Console.WriteLine("Nfc::Activate::ReadBinary::{0}", HexUtils.ToHexString(byteResult));
                }
                else
                {
                    System.Console.WriteLine("Nfc::Activate::Create NF4File file here!");
                    return NfcError.InvalidResponse;
                }

                if (byteResult.Length >= 2)
                {
                    // The first four hex characters, which the name treats as the first two bytes,
                    // are matched against both the current and the old forms of the state markers.
                    var fist2Bytes = checkIfSucceeded.Substring(0, 4);
                    // A tag already carrying either active marker is left unchanged and reported
                    // as AlreadyActivate.
                    if (fist2Bytes.Equals(NfcConstants.TagActive) || fist2Bytes.Equals(NfcConstants.TagActiveOld))
                    {
                        System.Console.WriteLine("Nfc::Activate::Tag already active!");
                        Mvx.Resolve<IMvxMessenger>().Publish(new BLETagDetectedMessage(this, AppResources.tag_already_active, (int)NfcTagStatus.AlreadyActivate, _nfcTagInfo));
                        return NfcError.TagAlreadyActive;
                    }
                    else if (fist2Bytes.Equals(NfcConstants.TagInactive))
                    {
                        // An inactive tag gets the active marker of the same format, so old-format
                        // tags stay old-format, as in the next branch.
                        System.Console.WriteLine("Nfc::Activate::Activate tag here!");
                        //insert active tag here
                        result = await UpdateNdefRecord(NfcConstants.TagActive);
                        //vibrate
                        Mvx.Resolve<IVibrate>().Vibration(500);
                        // The status text uses the serial number taken from the NDEF record at the
                        // start.
                        string status = string.Format(AppResources.tag_activated, _nfcTagInfo.SerialNumber);
                        Mvx.Resolve<IMvxMessenger>().Publish(new BLETagDetectedMessage(this, status, (int)NfcTagStatus.Activated, _nfcTagInfo));
                        return NfcError.TagActivated;
                    }
                    else if(fist2Bytes.Equals(NfcConstants.TagInactiveOld))
                    {
                        System.Console.WriteLine("Nfc::Activate::Activate tag here! (old)");
                        //insert active tag (old)
                        result = await UpdateNdefRecord(NfcConstants.TagActiveOld);
                        //vibrate
                        Mvx.Resolve<IVibrate>().Vibration(500);
                        string status = string.Format(AppResources.tag_activated, _nfcTagInfo.SerialNumber);
                        Mvx.Resolve<IMvxMessenger>().Publish(new BLETagDetectedMessage(this, status, (int)NfcTagStatus.Activated, _nfcTagInfo));
                        return NfcError.TagActivated;
                    }
                }                
                      
                // Reached when the marker matches none of the known values; the tag is not
                // written.
                return NfcError.Success;
            }
            catch (System.Exception e)
            {
                // An exception from any step, including the awaited commands, is logged, and the
                // method then falls through to return Success.
                System.Console.WriteLine("NFC Exception " + e.Message);
            }
            return NfcError.Success;
        }

        /// <summary>
        /// Same sequence as Activate with the markers swapped. Unlike Activate, a failed connection
        /// or password check is only logged, and the sequence goes on.
        /// </summary>
        public async Task<NfcError> Deactivate(Tag tag) {
            try
            {
                System.Console.WriteLine("Nfc::Deactivate");
                SetTag(tag);
                if (_tag == null)
                {
                    return NfcError.InvalidTag;
                }
                _nfcTagInfo = ReadNdefRecords(tag);

                //detected tag, now connect to it.
                var result = ConnectIsoDep();
                if (NfcError.Success != result)
                {
                    System.Console.WriteLine("Nfc::Deactivate::Connect ISO-DEP failed!");
                }

                result = await VerifyPassword();
                if (NfcError.Success != result)
                {
                    System.Console.WriteLine("Nfc::Deactivate::Verify Password failed!");
                }

                //need to check if nf4 file is available
                result = await IsFileAvailable();

                byte[] byteResult;
                String checkIfSucceeded;
                //this is nf4 tag, continue to deactivate
                if (result == NfcError.Success)
                {
                    byteResult = await _isoDep.SendCommandAsync(NfcCommand.ReadBinary);

                    checkIfSucceeded = HexUtils.ToHexString(byteResult);

                    //check if - byteResult returns 9000 command success and no file is returned
                    if (byteResult.Length == 2 && !checkIfSucceeded.Equals(NfcConstants.CommandCompleteNoData))
                    {
                        System.Console.WriteLine("Nfc::Deactivate::Command completed; no data is returned!");
                        return NfcError.InvalidResponse;
                    }
                    System.Console.WriteLine("Nfc::Deactivate::ReadBinary::{0}", HexUtils.ToHexString(byteResult));
                }
                else
                {
                    System.Console.WriteLine("Nfc::Deactivate::Create NF4File file here!");
                    return NfcError.InvalidResponse;
                }

                if (byteResult.Length >= 2)
                {
                    var fist2Bytes = checkIfSucceeded.Substring(0, 4);
                    // Both inactive markers count as already inactive.
                    if (fist2Bytes.Equals(NfcConstants.TagInactive) || fist2Bytes.Equals(NfcConstants.TagInactiveOld))
                    {
                        System.Console.WriteLine("Nfc::Deactivate::Tag already inactive!");
                        Mvx.Resolve<IMvxMessenger>().Publish(new BLETagDetectedMessage(this, AppResources.tag_already_deactive, (int)NfcTagStatus.AlreadyInactive, _nfcTagInfo));
                        return NfcError.TagAlreadyInactive;
                    }
                    else if (fist2Bytes.Equals(NfcConstants.TagActive))
                    {
                        // A current-format active marker is replaced with the current inactive
                        // marker.
                        System.Console.WriteLine("Nfc::Deactivate::Activate tag here!");
                        //insert inactive tag here
                        result = await UpdateNdefRecord(NfcConstants.TagInactive);
                        //vibrate
                        Mvx.Resolve<IVibrate>().Vibration(500);
                        string status = string.Format(AppResources.tag_deactivated, _nfcTagInfo.SerialNumber);
                        Mvx.Resolve<IMvxMessenger>().Publish(new BLETagDetectedMessage(this, status, (int)NfcTagStatus.Inactivated, _nfcTagInfo));
                        return NfcError.TagInactivated;
                    }
                    else if (fist2Bytes.Equals(NfcConstants.TagActiveOld))
                    {
                        // An old-format active marker is replaced with the old inactive marker,
                        // keeping the tag's format.
                        System.Console.WriteLine("Nfc::Deactivate::Activate tag here! (old)");
                        //insert inactive tag (old)
                        result = await UpdateNdefRecord(NfcConstants.TagInactiveOld);
                        //vibrate
                        Mvx.Resolve<IVibrate>().Vibration(500);
                        string status = string.Format(AppResources.tag_deactivated, _nfcTagInfo.SerialNumber);
                        Mvx.Resolve<IMvxMessenger>().Publish(new BLETagDetectedMessage(this, status, (int)NfcTagStatus.Inactivated, _nfcTagInfo));
                        return NfcError.TagInactivated;
                    }
                }

                // As in Activate, an unknown marker leaves the tag unchanged.
                return NfcError.Success;
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine("NFC Exception " + e.Message);
            }
            return NfcError.Success;
        }


        /// <summary>
        /// Returns the first NDEF record whose UTF-8 payload deserializes to a non-null BLETagInfo.
        /// It returns null when the tag has no NDEF support, no cached message or no such record,
        /// and it also replaces the stored tag.
        /// </summary>
        public BLETagInfo ReadNdefRecords(Tag tag)
        {
            System.Console.WriteLine("Nfc::ReadNdefRecords");
            SetTag(tag);
            var ndef = Ndef.Get(_tag);
            if (ndef == null)
            {
                return null;
            }
            // CachedNdefMessage is the message Android read when the tag was discovered, so no
            // connection is opened here.
            NdefMessage message = ndef.CachedNdefMessage;
            if (message == null)
            {
                return null;
            }
            var records = message.GetRecords();
            foreach (NdefRecord record in records)
            {
                byte[] payload =record.GetPayload();
                // A payload that deserializes to null is skipped and the next record is tried;
                // JSON that fails to parse makes JsonConvert throw to the caller.
                BLETagInfo tagInfo = JsonConvert.DeserializeObject<BLETagInfo>(System.Text.Encoding.UTF8.GetString(payload));
                if(tagInfo != null)
                {
                    System.Console.WriteLine("Nfc::ReadNdefMessage::Serial number::{0}", tagInfo.SerialNumber);
                    return tagInfo;
                }                
            }
            return null;
        }

        /// <summary>
        /// Writes the given hex marker by filling the UpdateNdef template with its byte length and
        /// the data. It needs the connected ISO-DEP session from ConnectIsoDep.
        /// </summary>
        private async Task<NfcError> UpdateNdefRecord(string data)
        {
            System.Console.WriteLine("Nfc::UpdateNdefRecord");
            if (_tag == null)
            {
                return NfcError.InvalidTag;
            }
            if(_isoDep == null)
            {
                return NfcError.NonIsoDepTag;
            }
            if(!_isoDep.IsConnected)
            {
                return NfcError.IsoDepConnectionFailed;
            }
            //prepare the command
            var updatebinary = string.Format(NfcCommand.UpdateNdef, HexLength(data), data);
            //perform command
            var result = await _isoDep.SendCommandAsync(updatebinary);
            //check result, should receive command completed
            var resultString = HexUtils.ToHexString(result);
            // Only a reply equal to CommandCompleteNoData counts as success. Any other reply,
            // including the two-byte fallback SendCommandAsync gives on an exception, yields
            // NdefUpdateFailed.
            if (!resultString.Equals(NfcConstants.CommandCompleteNoData))
            {
                return NfcError.NdefUpdateFailed;
            }
            return NfcError.Success;
        }

        /// <summary>
        /// Gets the ISO-DEP handle for the stored tag and connects it, keeping the handle in
        /// _isoDep for every later command. An IOException from Connect is logged and reported as
        /// IsoDepConnectionFailed; other exceptions propagate.
        /// </summary>
        private NfcError ConnectIsoDep()
        {
            System.Console.WriteLine("Nfc::Connect");
            if (_tag == null)
            {
                return NfcError.InvalidTag;
            }
            _isoDep = IsoDep.Get(_tag);
            if(_isoDep == null)
            {
                return NfcError.NonIsoDepTag;
            }
            try
            {
                _isoDep.Connect();
            }
            catch(System.IO.IOException e)
            {
                System.Console.WriteLine(e.StackTrace);
                return NfcError.IsoDepConnectionFailed;
            }
            if (!_isoDep.IsConnected)
            {
                return NfcError.IsoDepConnectionFailed;
            }
            return NfcError.Success;
        }

        /// <summary>
        /// Sends the password command with NfcConstants.Password appended as parameter bytes. The
        /// reply is only dumped to the console, so the result does not depend on the card's answer.
        /// </summary>
        private async Task<NfcError> VerifyPassword()
        {
            System.Console.WriteLine("Nfc::VerifyPassword");
            if (_tag == null)
            {
                return NfcError.InvalidTag;
            }
            var result = await _isoDep.SendCommandAsync(NfcCommand.VerifyPassword, NfcConstants.Password);
            result.DumpResponse();
            return NfcError.Success;
        }

        /// <summary>
        /// Searches for NfcConstants.Nf4FileId, first in the root, then in each child by index,
        /// then in each grandchild of a child. The root is reselected before each child, and the
        /// child before each grandchild. A two-byte reply to a select is treated as status only and
        /// gives InvalidResponse.
        /// </summary>
        private async Task<NfcError> IsFileAvailable()
        {
            System.Console.WriteLine("Nfc::IsFileAvailable");
            if (_tag == null)
            {
                return NfcError.InvalidTag;
            }
            byte[] selectResult;
            //select base  
            selectResult = await _isoDep.SendCommandAsync(NfcCommand.SelectMf);
            if (selectResult.Length == 2) {
                return NfcError.InvalidResponse;
            }            

            // Index "00" is filled into the SelectFile template, and the reply's file-control data
            // is parsed by GetFile as the root.
            String selectId = String.Format(NfcCommand.SelectFile, "00");
            //returns the root MF
            selectResult = await _isoDep.SendCommandAsync(selectId);
            if (selectResult.Length == 2)
            {
                return NfcError.InvalidResponse;
            }                       

            Nf4File mf = await GetFile(selectResult);
            System.Console.WriteLine("Nfc::IsFileAvailable::MF File::{0}", mf?.FileId);

            if (mf == null)
            {
                return NfcError.InvalidFile;
            }else if (mf.FileId.Equals(NfcConstants.Nf4FileId)) {
                return NfcError.Success;
            }

            
            // Children are tried with indexes 1 to nbChildCount - 1 as two-digit uppercase hex. A
            // count of 3 gives "01" and "02", and a count of 11 ends at "0A". A count of 0 or 1
            // skips the loop and ends in Nf4FileNotFound.
            int nbChildCount = mf.NbChildCount;
            System.Console.WriteLine("Nfc::IsFileAvailable::NB CHild count::{0}", nbChildCount);
            //Iterate child starting with 01 ... up to nbchild value
            //Developers can change 01 to another value if required
            for (int i = 1; i < nbChildCount; i++) {
                selectResult = await _isoDep.SendCommandAsync(NfcCommand.SelectMf);
                if (selectResult.Length == 2)
                {
                    return NfcError.InvalidResponse;
                }
                
                selectId = String.Format(NfcCommand.SelectFile, i.ToString("X2"));
                selectResult = await _isoDep.SendCommandAsync(selectId);
                
                Nf4File dfFile = await GetFile(selectResult);
                System.Console.WriteLine("Nfc::IsFileAvailable::DF File::{0}", dfFile.FileId);
                System.Console.WriteLine("Nfc::IsFileAvailable::Nf4File ID::{0}", NfcConstants.Nf4FileId);

                if (dfFile.FileId.Equals(NfcConstants.Nf4FileId))
                {
                    System.Console.WriteLine("Nfc::IsFileAvailable::Success!");
                    return NfcError.Success;
                }
                //will get the nbGrandChild
                selectId = NfcCommand.SelectNdefMessage + dfFile.FileId + "FF";
                // The command text is SelectNdefMessage, the child's id and "FF". It is sent once
                // here and again before each grandchild select.
                selectResult = await _isoDep.SendCommandAsync(selectId);
                if (selectResult.Length == 2)
                {
                    return NfcError.InvalidResponse;
                }                
                // The grandchild count comes from the child's own file-control data parsed above,
                // and indexes run from 1 to count - 1 as for children.
                int nbGrandChildCount = dfFile.NbChildCount;
                System.Console.WriteLine("Nfc::IsFileAvailable::NB Grand Children::{0}", nbGrandChildCount);
                //Iterate grandchild starting with 01 ... up to nbchild value
				//Developers can change 01 to another value if required
                for (int j = 1; j < nbGrandChildCount; j++) {
                    selectId = NfcCommand.SelectNdefMessage + dfFile.FileId + "FF";
                    selectResult = await _isoDep.SendCommandAsync(selectId);
                    if (selectResult.Length == 2)
                    {
                        return NfcError.InvalidResponse;
                    }
                    
                    selectId = String.Format(NfcCommand.SelectFile, j.ToString("X2"));
                    selectResult = await _isoDep.SendCommandAsync(selectId);
                    if (selectResult.Length == 2)
                    {
                        return NfcError.InvalidResponse;
                    }
                    
                    Nf4File efFile = await GetFile(selectResult);
                    System.Console.WriteLine("Nfc::IsFileAvailable::EF File::{0}", efFile?.FileId);
                    if (efFile != null) {
                        efFile.IsGrandChild = true;
                        if (efFile.FileId.Equals(NfcConstants.Nf4FileId))
                        {
                            return NfcError.Success;
                        }
                    }                        
                }
            }
            // Reached when no root, child or grandchild id matched.
            return NfcError.Nf4FileNotFound; 
        }

        private async Task<NfcError> CreateFile()
        {
            System.Console.WriteLine("Nfc::CreateFile");
            if (_tag == null)
            {
                return NfcError.InvalidTag;
            }
            var result = await _isoDep.SendCommandAsync(NfcCommand.CreateFile);
            return NfcError.Success;
        }

        /// <summary>
        /// Parses a file-control reply into an Nf4File by examining every byte position. When a
        /// byte equals one of the handled tag values, fields are copied from fixed offsets after
        /// it: two bytes past the tag, or four for the child count. Returns null unless a
        /// descriptor, a file id and access conditions were all found.
        /// </summary>
        private async Task<Nf4File> GetFile(byte[] fci) 
        {
            string descriptor="";
		    byte[] id=null;
		    byte[] ac=null;
            byte[] nbchild=null;
            byte[] data=null;

            byte[] okselect=null;
            int i = 0;
            while (i < fci.Length) {
                switch (fci[i]) {
                    case 0x83:
                        //file id
                        id = new byte[2];
                        Array.Copy(fci, i + 2, id, 0, 2);
                        break;
                    case 0x86:
                        //access conditions
                        ac = new byte[3];
                        Array.Copy(fci, i+2, ac, 0, 3);
                        break;
                    case 0xA5:
                        //nb child
                        nbchild = new byte[2];
                        Array.Copy(fci, i+4, nbchild, 0, 2);
                        break;
                    case 0x82:
                        //file descriptor
                        if (fci[i+2] == 0x38) {
                            descriptor = "MF";
                        } else if (fci[i+2] == 0x39) {
                            descriptor = "DF";
                        } else {
                            // For an EF, the file is selected by the id found so far, and its
                            // content is read if the select reply carries more than two bytes. The
                            // id must therefore come before the descriptor in the reply.
                            descriptor = "EF";
                            // The command is the 5-byte header, the 2-byte id and a trailing zero,
                            // 8 bytes in all. If id is still null, the copy throws and the
                            // exception is ignored.
                            byte[] selectCmd = new byte[8];
                            Array.Copy(new byte[]{0x00 , 0xA4 , 0x00 , 0x00 , 0x02} , 0, selectCmd, 0, 5);
                            //insert the id inside the buffer
                            try {
                                Array.Copy(id, 0, selectCmd, 5, 2);    
                            } catch (Exception) {
                            }
                            selectCmd[7] = 0x00;
                            try {
                                okselect = _isoDep.Transceive(selectCmd);
                            } catch (Exception) {
                            }

                            if (okselect != null && okselect.Length !=2) {                               
                                //perform binary read                                
                                string readBinCmd = "00B0000000";
                                byte[] result;
                                try
                                {
                                    result = await _isoDep.SendCommandAsync(readBinCmd);
                                    // The last two bytes of the read reply are status and are
                                    // dropped, so a 10-byte reply gives 8 data bytes. A reply
                                    // shorter than two bytes makes the size negative, which is
                                    // caught and turns the whole parse into null.
                                    data = new byte[result.Length-2];
                                    Array.Copy(result, 0, data, 0, result.Length-2);
                                }catch (Exception) {
                                    return null;
                                }                                
                            }
                        }
                        break;
                    case 0x84:
                        //DF name
                        break;
                    case 0x85:
                        //Proprietary information
                        break;
                }  
                ++i;
            }

            if (descriptor.Equals("") || id == null || ac == null) {
                return null;
            }
            int nbnum;
            if (nbchild == null) {
                nbnum = 0;
            } else {
                // The child-count bytes become hex text with spaces removed, and Int16.Parse reads
                // that text as a decimal number, so bytes 00 12 become "0012" and a count of 12.
                nbnum = Int16.Parse(HexUtils.ToHexString(nbchild).Replace(" ", ""));
            }

            // File id and access conditions are kept as hex text; data stays null except for an EF
            // whose content was read.
            return new Nf4File(descriptor,HexUtils.ToHexString(id),HexUtils.ToHexString(ac),nbnum, data, false);
		}

        /// <summary>
        /// Gives the byte length of a hex string as two uppercase hex digits: "A1B2C3" has 6
        /// characters, so 3 bytes and "03". An odd trailing character is dropped by the integer
        /// division.
        /// </summary>
        private String HexLength(String hexString) {
            var length = hexString.Length / 2;
            string hex = length.ToString("X2");
            return hex;
        }
        

    }
    /// <summary>
    /// Helpers that send hex-text commands over ISO-DEP and print replies.
    /// </summary>
    public static class IsoDepExtensions
    {
        /// <summary>
        /// Converts the hex command to bytes on the calling thread, then appends any parameter
        /// bytes and runs the blocking Transceive on a thread-pool task. With no extra arguments,
        /// params gives an empty array, so nothing is appended. Any exception is logged and
        /// replaced by the two-byte array {1, 2}, which callers' length-2 checks treat as a
        /// status-only reply.
        /// </summary>
        public static Task<byte[]> SendCommandAsync(this IsoDep iso, string cmd, params byte[] parameter)
        {
            var command = HexUtils.ToBytes(cmd);
            return Task.Run(() => {     
                byte[] result = null;
                if(parameter != null)
                {
                    command = command.Concat(parameter).ToArray();
                }
                System.Console.WriteLine("IsoDepExtensions::SendCommandAsync::{0}", cmd);
                try
                {
                    result = iso.Transceive(command);
                }
                catch(Exception e)
                {
                    System.Console.WriteLine("IsoDepExtensions::SendCommandAsync::Exception::{0}", e.StackTrace);
                    result = new byte[]{1, 2};
                }
                return result;                
            });
        }

        /// <summary>
        /// Prints the bytes as comma-separated two-digit lowercase hex, so {0x0A, 0xFF} prints "0a,
        /// ff".
        /// </summary>
        public static void DumpResponse(this byte[] array)
        {
            System.Console.WriteLine("IsoDepExtensions::DumpResponse::"+string.Join(", ", array.Select(b => b.ToString("x2"))));
        }
    }
}
