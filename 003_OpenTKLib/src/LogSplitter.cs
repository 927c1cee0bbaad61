using System.Collections.Generic;

namespace OpenTKLib
{
    public class LogSplitter
    {
        protected byte[] head_id = { (byte)'G', (byte)'S', (byte)'C', (byte)'N' };
        protected LinkedList<byte> readed_buffer = new LinkedList<byte>();
        public LogSplitter()
        {
            hasError = false;
        }
        public void AddLog(byte[] readed_bytes)
        {
            foreach (byte bt in readed_bytes)
            {
                readed_buffer.AddLast(bt);
            }
            // Only the new chunk is searched, and "ERR" sequences in the last ten bytes or split
            // across two chunks are never seen.
            for (int i = 0; i < readed_bytes.Length - 10; i++)
            {
                if (readed_bytes[i] == 'E' && readed_bytes[i + 1] == 'R' && readed_bytes[i + 2] == 'R')
                {
                    // Once set, the flag is never cleared by this class.
                    hasError = true;
                    return;
                }
            }
        }

        public bool hasError;

        public byte[] GetRec()
        {
            if (readed_buffer.Count < 8) return null;
            // Past 100000 buffered bytes everything is dropped, so an incomplete record is lost.
            if (readed_buffer.Count > 100000)
            {
                readed_buffer.Clear();
                return null;
            }
            // Bytes before the first header are returned as part of the first record, because cnt
            // counts from the buffer start.
            LinkedListNode<byte> node = readed_buffer.First;
            int cnt = 0;
            bool is_first_match = true;
            while (node != null)
            {
                if (is_first_match)
                {
                    if (IsHead(node)) is_first_match = false;
                }
                else
                {
                    // A record is emitted only when a second "GSCN" header appears; the final
                    // record stays buffered until more data arrives.
                    if (IsHead(node)) return Split(readed_buffer, cnt);
                }

                node = node.Next;
                cnt++;
            }
            return null;
        }
        protected bool IsHead(LinkedListNode<byte> nd)
        {
            for (int i = 0; i < head_id.Length; i++)
            {
                if (nd == null) return false;
                if (nd.Value != head_id[i]) return false;
                nd = nd.Next;
            }
            return true;
        }
        protected byte[] Split(LinkedList<byte> lst, int n)
        {
            byte[] result = new byte[n];
            for (int i = 0; i < n; i++)
            {
                result[i] = lst.First.Value;
                lst.RemoveFirst();
            }
            return result;
        }
    }
}
