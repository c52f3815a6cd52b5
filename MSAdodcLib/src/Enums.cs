namespace MSAdodcLib
{
    // The enums AxAdodc's properties are typed with. The control reads them as plain numbers and
    // nothing here names a member, so none is declared.

    public enum ConnectStringTypeEnum
    {
    }

    public enum CursorLocationEnum
    {
    }

    public enum CursorTypeEnum
    {
    }

    public enum CommandTypeEnum
    {
    }

    public enum BOFActionEnum
    {
    }

    public enum EOFActionEnum
    {
    }

    public enum AppearanceEnum
    {
    }

    public enum OrientationEnum
    {
    }
}
