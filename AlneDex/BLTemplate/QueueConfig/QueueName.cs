namespace AlneDex.BLTemplate.QueueConfig
{
    // The labels of the credit queues that several screens offer.
    public static class QueueName
    {
        public const string TimestampCP = "TimestampCP";
        public const string TimestampAD = "TimestampAD";
    }
}
