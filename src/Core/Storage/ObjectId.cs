namespace SiliconStudio.Core.Storage
{
    /// <summary>
    /// A 128-bit identifier in four parts; two are equal when all their parts are.
    /// </summary>
    public struct ObjectId
    {
        private readonly uint hash1;
        private readonly uint hash2;
        private readonly uint hash3;
        private readonly uint hash4;

        public ObjectId(uint hash1, uint hash2, uint hash3, uint hash4)
        {
            this.hash1 = hash1;
            this.hash2 = hash2;
            this.hash3 = hash3;
            this.hash4 = hash4;
        }
    }
}
