namespace Calbelia.LightroomDesktopPlugin.Infrastructure.Implementations;

public partial class LightroomDesktopMessageManager
{
    private partial class ResponseWaiters
    {
        /// <summary>
        /// Cancels and forgets every waiting request, so a caller awaiting a reply gets a
        /// TaskCanceledException.
        /// </summary>
        public void CancelPendingRequests()
        {
            foreach (var requestId in _messageIdToTaskMapping.Keys)
            {
                if (_messageIdToTaskMapping.TryRemove(requestId, out var taskCompletionSource))
                {
                    taskCompletionSource.TrySetCanceled();
                }
            }
        }
    }
}
