/*
 * Translates packets received from an SE655 scanner into readable values, and holds fixed command
 * byte sequences as static arrays. decodeData reads the symbology code at index 4 and passes it to
 * getSymbology to get a name. It then turns the bytes between a five-byte header and the final two
 * bytes into ASCII text. getRevision slices a revision reply the same way, but after a four-byte
 * header. The methods keep no instance state, so they can be called in any order on any instance.
 */
using System.Data;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Linq;
using System.Text;
namespace PRIVALIO
{
    // class for SE655 2D barcode scanner
    public class cSE655
    {
        // commands from honeywell:
        // https://www.honeywellaidc.com/-/media/en/files-public/technical-publications/hhp-ids-product-manuals-and-tech-pubs/07-08673ex-se655-serial-laser-product-command-reference-guide.pdf

        // wake up command
        public static byte[] WAKEUP = { 0x00 };
        // general acknowledge message
        public static byte[] ACK = { 0x04, 0xD0, 0x04, 0x00, 0xFF, 0x28 };
        public static byte[] CONTINUOUS_TRIGGER = { 0x07, 0xc6, 0x04, 0x00, 0xff, 0x8a, 0x01, 0xfD, 0xa5 };
        public static byte[] START_SESSION = { 0x00, 0x00, 0x04, 0xE4, 0x04, 0x00, 0xFF, 0x14 };
        public static byte[] STOP_SESSION = { 0x04, 0xe5, 0x04, 0x00, 0xff, 0x13 };
        public static byte[] REQUEST_REVISION = { 0x04, 0xa3, 0x04, 0x00, 0xff, 0x55 };
        /// <summary>
        /// Gets the string symbol
        /// </summary>
        public string getSymbology(byte symbol)
        {
            // Maps one symbology code byte to a display name. Any value not listed falls through
            // to "Unknown symbol" rather than throwing. Among the listed cases, UPC-A, UPC-E,
            // UPC-E1, EAN-8 and EAN-13 each have "+ 2" and "+ 5" variants whose codes are the base
            // code plus 0x40 and 0x80. For example, 0x08, 0x48 and 0x88 map to those three UPC-A
            // names.
            switch (symbol)
            {
                case 0x16:
                    return "Bookland";
                case 0x02:
                    return "Codabar";
                case 0x0c:
                    return "Code 11";
                case 0x03:
                    return "Code 128";
                case 0x20:
                    return "Code 32";
                case 0x01:
                    return "Code 39";
                case 0x13:
                    return "Code 39 Full ASCII";
                case 0x07:
                    return "Code 93";
                case 0x51:
                    return "Composite (CC-A + EAN-128)";
                case 0x52:
                    return "Composite (CC-A + EAN-13)";
                case 0x53:
                    return "Composite (CC-A + EAN-8)";
                case 0x54:
                    return "Composite (CC-A + RSS Expanded)";
                case 0x55:
                    return "Composite (CC-A + RSS Limited)";
                case 0x56:
                    return "Composite (CC-A + RSS-14)";
                case 0x57:
                    return "Composite (CC-A + UPC-A)";
                case 0x58:
                    return "Composite (CC-A + UPC-E)";
                case 0x61:
                    return "Composite (CC-B + EAN-128)";
                case 0x62:
                    return "Composite (CC-B + EAN-13)";
                case 0x63:
                    return "Composite (CC-B + EAN-8)";
                case 0x64:
                    return "Composite (CC-B + RSS Expanded)";
                case 0x65:
                    return "Composite (CC-B + RSS Limited)";
                case 0x66:
                    return "Composite (CC-B + RSS-14)";
                case 0x67:
                    return "Composite (CC-B + UPC-A)";
                case 0x68:
                    return "Composite (CC-B + UPC-E)";
                case 0x59:
                    return "Composite (CC-C + EAN-128)";
                case 0x17:
                    return "Coupon Code";
                case 0x38:
                    return "Cue CAT Code";
                case 0x04:
                    return "Discrete 2 of 5";
                case 0x1b:
                    return "Data Matrix";
                case 0x0f:
                    return "EAN-128";
                case 0x0b:
                    return "EAN-13";
                case 0x4b:
                    return "EAN-13 + 2";
                case 0x8b:
                    return "EAN-13 + 5";
                case 0x0A:
                    return "EAN-8";
                case 0x4A:
                    return "EAN-8 + 2";
                case 0x8A:
                    return "EAN-8 + 5";
                case 0x05:
                    return "IATA";
                case 0x19:
                    return "ISBT-128";
                case 0x21:
                    return "ISBT Concatenated";
                case 0x06:
                    return "ITF";
                case 0x9A:
                    return "Macro Micro PDF";
                case 0x28:
                    return "Macro PDF";
                case 0x25:
                    return "Maxicode";
                case 0x1A:
                    return "Micro PDF";
                case 0x0E:
                    return "MSI";
                case 0x99:
                    return "MultiPacket";
                case 0x11:
                    return "PDF-417";
                case 0x1F:
                    return "Planet (US)";
                case 0x23:
                    return "Postal Australia";
                case 0x24:
                    return "Dutch Postal";
                case 0x22:
                    return "Japan Postal";
                case 0x27:
                    return "UK Postal";
                case 0x26:
                    return "Postbar";
                case 0x1e:
                    return "Postnet (US)";
                case 0x1c:
                    return "QR Code";
                case 0x32:
                    return "RSS Expanded";
                case 0x31:
                    return "RSS Limited";
                case 0x30:
                    return "RSS-14";
                case 0x37:
                    return "Scanlet Webcode";
                case 0x5A:
                    return "TLC-39";
                case 0x15:
                    return "Trioptic";
                case 0x08:
                    return "UPC-A";
                case 0x48:
                    return "UPC-A + 2";
                case 0x88:
                    return "UPC-A + 5";
                case 0x09:
                    return "UPC-E";
                case 0x49:
                    return "UPC-E + 2";
                case 0x89:
                    return "UPC-E + 5";
                case 0x10:
                    return "UPC-E1";
                case 0x50:
                    return "UPC-E1 + 2";
                case 0x90:
                    return "UPC-E1 + 5";
            }
            // Reached for every byte not matched above, including 0x00 and 0xFF.
            return "Unknown symbol";
        }

        /// <summary>
        /// Decodes the data packet obtained from the SE655
        /// </summary>
        public string[] decodeData(byte[] data)
        {
            // Index 0 receives the symbology name and index 1 the decoded text, so callers read
            // results by position.
            string[] retVal = new string[2];
            // Needs at least five bytes in data. A shorter array throws here before any payload is
            // read.
            retVal[0] = getSymbology(data[4]);
            // gets the decoded barcode data string
            byte[] decodedData = new byte[data.Length - 7];
            for (int i = 0; i < decodedData.Length; i++)
            {
                // Shifting by 5 skips the header, and the loop length of Length - 7 leaves the
                // last two bytes out. For example, a 12-byte packet yields the 5 bytes at indices
                // 5 through 9, and bytes 10 and 11 are dropped. A packet of exactly 7 bytes yields
                // an empty string. A packet shorter than 7 bytes makes the array size negative and
                // throws when decodedData is created.
                decodedData[i] = data[i + 5];
            }
            // Encoding.ASCII replaces any byte above 0x7F with '?', so non-ASCII payload bytes do
            // not survive into the returned text.
            retVal[1] = System.Text.Encoding.ASCII.GetString(decodedData);
            return retVal;
        }
        /// <summary>
        /// Gets the revision string
        /// </summary>
        public string getRevision(byte[] data)
        {
            // Uses the same slicing rule as decodeData with a four-byte header and two trailing
            // bytes dropped, so the reply must be at least 6 bytes long. For example, a 10-byte
            // reply gives the 4 bytes at indices 4 through 7.
            byte[] decodedData = new byte[data.Length - 6];
            for (int i = 0; i < decodedData.Length; i++)
            {
                decodedData[i] = data[i + 4];
            }
            // Returns the payload as ASCII, with the same '?' replacement for bytes above 0x7F.
            return System.Text.Encoding.ASCII.GetString(decodedData);
        }
    }
}
