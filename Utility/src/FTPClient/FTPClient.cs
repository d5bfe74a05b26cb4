/*
 * Enums choosing the FTP transfer type (ASCII or binary) and connection mode.
 */
namespace FTPClient
{
    public enum FTPFileTransferType
    {
        ASCII = 1, Binary = 2
    };

    public enum FTPMode
    {
        Passive = 1, Active = 2
    };
}
