using System;
using System.Collections.Generic;
using System.Threading;

namespace ParaMon.Utils
{
    /// <summary>
    /// 보낼 요청: 국번, 함수 코드, 주소, 개수 (읽기), 값 (쓰기).
    /// </summary>
    public class SendMessage
    {
        public int MsgId { get; set; }
        public int MsgCmd { get; set; }
        public int MsgAddr { get; set; }
        public int MsgCount { get; set; }
        public int MsgValue { get; set; }
    }

    /// <summary>
    /// 요청 큐: 한 번에 하나만 보내고 (WorkingQueue), 응답을 처리한 쪽이 NextQueue 를 부르면 다음을 보낸다.
    /// 1초 안에 응답이 없으면 다음 요청으로 넘어간다.
    /// </summary>
    public class MsgQueueManager : IDisposable
    {
        private const int Timeout = 1000;

        private readonly Communication _Comm;
        private readonly Queue<SendMessage> _Queue = new Queue<SendMessage>();
        private readonly Timer _Timer;
        private bool _Waiting;
        private DateTime _SentTime;

        public MsgQueueManager(Communication comm)
        {
            _Comm = comm;
            // The timer is created stopped. StartManaging sets a 10 ms period, and each tick runs
            // SendNext on a thread-pool thread.
            _Timer = new Timer(_ => SendNext(), null, System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
        }

        /// <summary>
        /// Starts as an empty message so it is never null; after that it holds the request sent
        /// last.
        /// </summary>
        public SendMessage WorkingQueue { get; private set; } = new SendMessage();

        public void EnQueue(SendMessage msg)
        {
            lock (_Queue) _Queue.Enqueue(msg);
        }

        public int CountQueue()
        {
            lock (_Queue) return _Queue.Count;
        }

        public void ClearQueue()
        {
            lock (_Queue) _Queue.Clear();
        }

        public void NextQueue()
        {
            // Clears the wait so the next tick may send.
            lock (_Queue) _Waiting = false;
        }

        public void StartManaging() => _Timer.Change(10, 10);

        public void StopManaging()
        {
            _Timer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
            // Also clears the wait so that after a restart the next request goes out at once.
            lock (_Queue) _Waiting = false;
        }

        public void Dispose() => _Timer.Dispose();

        private void SendNext()
        {
            SendMessage msg;
            lock (_Queue)
            {
                // While a reply is awaited for less than 1000 ms, nothing is sent. After that the
                // request is given up and the next one goes out.
                if (_Waiting && (DateTime.Now - _SentTime).TotalMilliseconds < Timeout) return;
                _Waiting = false;
                if (_Queue.Count == 0) return;
                msg = _Queue.Dequeue();
                WorkingQueue = msg;
                _Waiting = true;
                _SentTime = DateTime.Now;
            }
            // Sent outside the lock so a slow write does not block EnQueue or NextQueue.
            _Comm.Send(msg);
        }
    }
}
