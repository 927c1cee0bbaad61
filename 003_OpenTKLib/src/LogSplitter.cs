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
            // The search starts two bytes before the new chunk, so an "ERR" split across two
            // chunks is seen too.
            LinkedListNode<byte> node = readed_buffer.Last;
            for (int i = 0; i < readed_bytes.Length + 1 && node != null && node.Previous != null; i++)
            {
                node = node.Previous;
            }
            for (; node != null && node.Next != null && node.Next.Next != null; node = node.Next)
            {
                if (node.Value == 'E' && node.Next.Value == 'R' && node.Next.Next.Value == 'R')
                {
                    // Once set, the flag is never cleared by this class.
                    hasError = true;
                    return;
                }
            }
        }

        public bool hasError;

        /// <summary>
        /// Set once the input has ended: GetRec then also returns the last record, which no later
        /// header closes.
        /// </summary>
        public bool inputEnded;

        /// <summary>
        /// Adds the first count bytes of a read. A read of nothing marks the end of input, so one
        /// more pass hands out the last record; false means the end had already been reached.
        /// </summary>
        public bool AddRead(byte[] buffer, int count)
        {
            if (count <= 0 && inputEnded)
            {
                return false;
            }
            inputEnded = count <= 0;
            byte[] readed_bytes = new byte[inputEnded ? 0 : count];
            System.Array.Copy(buffer, readed_bytes, readed_bytes.Length);
            AddLog(readed_bytes);
            return true;
        }

        public byte[] GetRec()
        {
            if (readed_buffer.Count < 8) return null;
            // Past 100000 buffered bytes everything is dropped, so an incomplete record is lost.
            if (readed_buffer.Count > 100000)
            {
                readed_buffer.Clear();
                return null;
            }
            LinkedListNode<byte> node = readed_buffer.First;
            int cnt = 0;
            bool is_first_match = true;
            while (node != null)
            {
                if (is_first_match)
                {
                    if (IsHead(node))
                    {
                        is_first_match = false;
                        // Bytes before the first header are dropped, so the record starts at it.
                        Split(readed_buffer, cnt);
                        cnt = 0;
                    }
                }
                else
                {
                    // A record is emitted only when a second "GSCN" header appears; the final
                    // record stays buffered until more data arrives or the input has ended.
                    if (IsHead(node)) return Split(readed_buffer, cnt);
                }

                node = node.Next;
                cnt++;
            }
            if (inputEnded && !is_first_match) return Split(readed_buffer, cnt);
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
