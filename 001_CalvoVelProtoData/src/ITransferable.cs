namespace ProtoData
{
    /// <summary>
    /// Marks a message that can be sent. It has no members.
    /// </summary>
    public interface ITransferable
    {
    }
}
