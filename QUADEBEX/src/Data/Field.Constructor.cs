namespace QUADEBEX.Data
{
    // The missing piece of the partial Field: a field of the given kind starts with that kind's
    // default code and an empty value, as ResetToDefaultCode and ClearCodeValue leave it.
    public partial class Field
    {
        public Field(FK fk)
        {
            FK = fk;
            ResetToDefaultCode();
            ClearCodeValue();
        }
    }
}
