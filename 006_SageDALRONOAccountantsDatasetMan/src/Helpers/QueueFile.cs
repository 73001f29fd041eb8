/*
 * Stores queue entries as fixed-size binary records in one file, using the V30 layout for
 * AccountsV30 onwards and the older layout otherwise. Each public method opens its own FileStream
 * and closes it in finally. AddEntry writes a new entry at the slot the add logic picks.
 * RemoveEntry finds the first matching non-empty entry and overwrites its slot with an entry
 * marked empty. GetAllNonEmptyQueueEntries lists the occupied records. Record n sits at byte
 * offset (n-1) times the record size, and both reads and writes need the file length to be a whole
 * number of records.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Helpers
{
    public class QueueFile
    {
        private string _filePath;

        private SupportedAccountsVersionNumber _versionNo;

        public QueueFile(string filePath, SupportedAccountsVersionNumber versionNo)
        {
            _filePath = filePath;
            _versionNo = versionNo;
        }

        public bool Exists => File.Exists(_filePath);

        /// <summary>
        /// Fixes the layout for every read and write on this instance by comparing the enum values.
        /// </summary>
        private bool IsAccountsV30onwards => _versionNo >= SupportedAccountsVersionNumber.AccountsV30;

        /// <summary>
        /// Marshalled size of one struct, which is also the on-disk record length used to count
        /// records.
        /// </summary>
        private int RecordSize
        {
            get
            {
                int returnValue;
                if (IsAccountsV30onwards)
                {
                    returnValue = Marshal.SizeOf(typeof(QUEUEMAP_V30));
                }
                else
                {
                    returnValue = Marshal.SizeOf(typeof(QUEUEMAP));
                }
                return returnValue;
            }
        }

        public QueueResultCode AddEntry(RequestType requestType, string logonName, out string error)
        {
            // Starts as a failure, so an exception before the write leaves FailedToAddUser, with
            // the exception message in error.
            QueueResultCode returnValue = QueueResultCode.FailedToAddUser;
            error = string.Empty;
            FileStream stream = null;
            try
            {
                string directory = Path.GetDirectoryName(_filePath);
                // The parent folder is created on first use, and OpenOrCreate then creates an
                // empty file, so the first add goes to record 1.
                if (!Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }
                stream = new FileStream(_filePath, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                // The new entry takes this file's layout, so WriteVersionedQueueRecord can fetch
                // the matching struct without throwing.
                QueueEntry queueEntry = new QueueEntry(IsAccountsV30onwards);
                queueEntry.InternalLogonName = logonName;
                queueEntry.Action = (short)requestType;
                if (WriteVersionedQueueRecord(stream, queueEntry, out error))
                {
                    returnValue = QueueResultCode.SuccessfullyAddedUser;
                }
                else
                {
                    returnValue = QueueResultCode.FailedToAddUser;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }
            return returnValue;
        }
        public QueueResultCode RemoveEntry(RequestType requestType, string logonName, out string error)
        {
            // Stays UserNotPresent when the file is missing or no matching entry exists and the file
            // length is a whole number of records.
            QueueResultCode returnValue = QueueResultCode.UserNotPresent;
            error = string.Empty;
            if (Exists)
            {
                FileStream stream = null;
                try
                {
                    stream = new FileStream(_filePath, FileMode.Open, FileAccess.ReadWrite);
                    QueueEntry queueEntry = FindMatchingQueueEntry(stream, requestType, logonName);
                    if (queueEntry != null)
                    {
                        // The slot is overwritten with a fresh entry flagged empty rather than cut
                        // out, so the file length and the other entries' record numbers stay the
                        // same; that entry also carries the current date and this machine's
                        // station name.
                        QueueEntry entry = new QueueEntry(queueEntry.IsAccountsV30onwards);
                        entry.IsEmpty = true;
                        if (WriteVersionedQueueRecord(stream, entry, queueEntry.RecordNumber, out error))
                        {
                            returnValue = QueueResultCode.SuccessfullyRemovedUser;
                        }
                        else
                        {
                            returnValue = QueueResultCode.FailedToRemoveUser;
                        }
                    }
                    else if (FileHasMismatchOfRecordLength(stream))
                    {
                        // Reached only when no match was found; with a length mismatch every
                        // record read fails, so the search proves nothing and the removal is
                        // reported as failed.
                        error = GetUnexpectedLengthToWriteErrorString();
                        returnValue = QueueResultCode.FailedToRemoveUser;
                    }
                }
                catch (Exception ex)
                {
                    error = ex.Message;
                    returnValue = QueueResultCode.FailedToRemoveUser;
                }
                finally
                {
                    if (stream != null)
                    {
                        stream.Close();
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// A missing file gives an empty list; read failures are passed on to the caller.
        /// </summary>
        public IList<QueueEntry> GetAllNonEmptyQueueEntries()
        {
            IList<QueueEntry> returnValue = new List<QueueEntry>();
            string reason = string.Empty;
            if (Exists)
            {
                FileStream stream = null;
                try
                {
                    // Opened read-only, so listing never changes the file.
                    stream = new FileStream(_filePath, FileMode.Open, FileAccess.Read);
                    foreach (QueueEntry item in GetAllEntries(stream))
                    {
                        if (!item.IsEmpty)
                        {
                            returnValue.Add(item);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A read failure is passed on to the caller, so an unreadable file is never
                    // mistaken for one in which no one is logged on.
                    reason = ex.Message;
                    throw;
                }
                finally
                {
                    if (stream != null)
                    {
                        stream.Close();
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Returns the first match in record order; the logon name is compared with exact,
        /// case-sensitive equality against the raw internal name, not the display label.
        /// </summary>
        private QueueEntry FindMatchingQueueEntry(FileStream stream, RequestType requestType, string logonName)
        {
            QueueEntry returnValue = null;
            foreach (QueueEntry queueEntry in GetAllEntries(stream))
            {
                if (!queueEntry.IsEmpty && queueEntry.Action == (short)requestType && queueEntry.InternalLogonName == logonName)
                {
                    returnValue = queueEntry;
                    break;
                }
            }
            return returnValue;
        }

        private bool FileHasMismatchOfRecordLength(Stream stream)
        {
            bool returnValue;
            if (IsAccountsV30onwards)
            {
                returnValue = FileHasMismatchOfRecordLength(stream, Marshal.SizeOf(typeof(QUEUEMAP_V30)));
            }
            else
            {
                returnValue = FileHasMismatchOfRecordLength(stream, Marshal.SizeOf(typeof(QUEUEMAP)));
            }
            return returnValue;
        }

        /// <summary>
        /// For a record size S, a file of 3S bytes passes and one of 3S + 1 bytes fails.
        /// </summary>
        private bool FileHasMismatchOfRecordLength(Stream stream, int recordSizeInBytes)
        {
            return stream.Length % recordSizeInBytes != 0;
        }

        /// <summary>
        /// Picks the 1-based slot for a new record. When no returned entry is marked empty, the
        /// slot is one past the last returned record number: entries at records 1 and 3 give 4, and
        /// no entries give 1.
        /// </summary>
        private int GetFirstAvailableRecordNumberForAdd(FileStream stream)
        {
            int returnValue = -1;
            IList<QueueEntry> allEntries = GetAllEntries(stream);
            foreach (QueueEntry item in allEntries)
            {
                if (item.IsEmpty)
                {
                    returnValue = item.RecordNumber;
                }
            }
            if (returnValue == -1)
            {
                if (allEntries.Count > 0)
                {
                    returnValue = allEntries[allEntries.Count - 1].RecordNumber + 1;
                }
                else
                {
                    returnValue = 1;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Reads each whole record in order and keeps only those whose empty flag is 0, so the
        /// record numbers in the result can have gaps. A record that cannot be read or deserialized
        /// is skipped silently; when the length is not a whole number of records, every read fails
        /// and the list is empty.
        /// </summary>
        private IList<QueueEntry> GetAllEntries(FileStream stream)
        {
            IList<QueueEntry> entries = new List<QueueEntry>();
            // Integer division drops any trailing partial record.
            long numberOfRecords = GetRecordCount(stream);

            string reason = string.Empty;
            byte[] rawData = null;
            bool retrieved = true;

            // Queue map records start at '1', not '0'!
            for (var recordNumber = 1; recordNumber <= numberOfRecords; recordNumber++)
            {
                retrieved = ReadVersionedQueueRecord(stream, recordNumber, out rawData, out reason);
                if (retrieved)
                {
                    if (IsAccountsV30onwards)
                    {
                        var destinationObject = DeserializeV30QUEUE(rawData);
                        if (destinationObject.HasValue)
                        {
                            if (destinationObject.Value.bEmpty == 0)
                                entries.Add(new QueueEntry(recordNumber, destinationObject.Value));
                        }
                    }
                    else
                    {
                        var destinationObject = DeserializeQUEUE(rawData);
                        if (destinationObject.HasValue)
                        {
                            if (destinationObject.Value.bEmpty == 0)
                                entries.Add(new QueueEntry(recordNumber, destinationObject.Value));
                        }
                    }
                }
            }
            return entries;
        }

        private bool ReadVersionedQueueRecord(Stream stream, int recordNumber, out byte[] rawData, out string reason)
        {
            bool returnValue = false;
            if (IsAccountsV30onwards)
            {
                returnValue = ReadQueueRecord<QUEUEMAP_V30>(stream, recordNumber, out rawData, out reason);
            }
            else
            {
                returnValue = ReadQueueRecord<QUEUEMAP>(stream, recordNumber, out rawData, out reason);
            }
            return returnValue;
        }

        private bool ReadQueueRecord<T>(Stream stream, int recordNumber, out byte[] rawData, out string reason)
        {
            bool returnValue = false;
            rawData = null;
            reason = string.Empty;
            int recordLengthInbytes = Marshal.SizeOf(typeof(T));
            if (!FileHasMismatchOfRecordLength(stream, recordLengthInbytes))
            {
                // Record 1 starts at offset 0, and record 3 starts at twice the record size.
                int position = (recordNumber - 1) * recordLengthInbytes;
                // The whole record must fit before the end of the file; otherwise the method
                // returns false with an empty reason.
                if (position <= stream.Length - recordLengthInbytes)
                {
                    rawData = new byte[recordLengthInbytes];
                    stream.Seek(position, SeekOrigin.Begin);
                    // A short read also returns false with an empty reason.
                    int bytesRead = stream.Read(rawData, 0, recordLengthInbytes);
                    if (bytesRead == recordLengthInbytes)
                    {
                        returnValue = true;
                    }
                }
            }
            else
            {
                // The reason is set only for a length mismatch.
                reason = "Unable to determine if permission can be granted; QUEUE.DTA file appears to be corrupt.";
            }
            return returnValue;
        }

        private long GetRecordCount(FileStream stream)
        {
            return stream.Length / RecordSize;
        }

        private QUEUEMAP? DeserializeQUEUE(byte[] rawData)
        {
            // The as-cast gives null unless RawDeserialize returns a boxed QUEUEMAP, and
            // GetAllEntries then skips the record.
            return StructureMarshaller.RawDeserialize(rawData, 0, typeof(QUEUEMAP)) as QUEUEMAP?;
        }

        private QUEUEMAP_V30? DeserializeV30QUEUE(byte[] rawData)
        {
            return StructureMarshaller.RawDeserialize(rawData, 0, typeof(QUEUEMAP_V30)) as QUEUEMAP_V30?;
        }

        private bool WriteVersionedQueueRecord(FileStream stream, QueueEntry queueEntry, out string error)
        {
            // The slot is chosen first; that scan moves the stream position, which does no harm
            // because WriteQueueRecord seeks to the slot itself.
            return WriteVersionedQueueRecord(stream, queueEntry, GetFirstAvailableRecordNumberForAdd(stream), out error);
        }

        /// <summary>
        /// Fetches the struct matching this file's layout from the entry; an entry built for the
        /// other layout makes that property throw InvalidOperationException.
        /// </summary>
        private bool WriteVersionedQueueRecord(FileStream stream, QueueEntry queueEntry, int recordNumber, out string error)
        {
            bool returnValue = false;
            if (IsAccountsV30onwards)
            {
                returnValue = WriteQueueRecord<QUEUEMAP_V30>(stream, queueEntry.QueueMap_V30, recordNumber, out error);
            }
            else
            {
                returnValue = WriteQueueRecord<QUEUEMAP>(stream, queueEntry.QueueMap, recordNumber, out error);
            }
            return returnValue;
        }

        private bool WriteQueueRecord<T>(Stream stream, T record, int recordNumber, out string error)
        {
            bool returnValue = false;
            error = string.Empty;
            int recordSize = Marshal.SizeOf(typeof(T));
            byte[] numArray = StructureMarshaller.RawSeserialize(record);
            // When the slot is one past the last whole record, this offset equals the file length,
            // so the write appends and the file grows by one record.
            stream.Seek((recordNumber - 1) * recordSize, SeekOrigin.Begin);
            // Writes only when the serialized bytes match the marshalled size and the file is
            // still a whole number of records; otherwise nothing is written and error explains
            // why.
            if (numArray.Length == recordSize && stream.Length % numArray.Length == 0)
            {
                stream.Write(numArray, 0, numArray.Length);
                // Pushes the bytes out of the stream's buffer before success is reported.
                stream.Flush();
                returnValue = true;
            }
            else
            {
                error = GetUnexpectedLengthToWriteErrorString();
            }
            return returnValue;
        }

        private string GetUnexpectedLengthToWriteErrorString()
        {
            return "Unable to write to QUEUE.DTA; unexpected record length.";
        }
    }
}
