namespace ChaosEditorsLib.Aion.Drop
{
    /// <summary>
    /// The race a drop group is for; the drop file stores it as the byte 0, 1 or 2.
    /// </summary>
    public enum Race
    {
        ELYOS,
        ASMODIANS,
        PC_ALL
    }
}
