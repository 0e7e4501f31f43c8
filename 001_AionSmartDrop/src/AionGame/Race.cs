namespace AionSmartDrop.AionGame
{
    /// <summary>
    /// Раса, для которой выпадает группа дропа; в файле хранится байтом 0, 1 или 2
    /// </summary>
    public enum Race
    {
        ELYOS,
        ASMODIANS,
        PC_ALL
    }
}
