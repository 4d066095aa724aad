/*
 * Creates licensed image-editing and TWAIN device objects from one shared factory, and converts
 * between THBArrayString and plain string arrays. The static constructor builds the factory once,
 * before any static member runs. Each New call asks that factory for a fresh object and sets its
 * license before returning it. The converters copy items one by one by index.
 */
using THB;
using THB.TWAIN;

namespace PELDEBEX.Library.Image
{
    /// <summary>
    /// Wizard Image Library Wrapper 클래스
    /// </summary>
    public class THBWrapper
    {
        public THBWrapper()
		{
            // Do nothing.
		}

        /// <summary>
        /// Shared by every static factory method in this class.
        /// </summary>
        private readonly static THBImageFactory objTHBImageFactory;

        static THBWrapper()
        {
            objTHBImageFactory = new THBImageFactory();
        }

        /// <summary>
        /// THB 이미지 편집(THBImageEdit) 인스턴스 생성
        /// </summary>
        public static THBImageEdit NewTHBImageEdit()
        {
            var thbImageEdit = objTHBImageFactory.CreateTHBImageEdit();
            thbImageEdit.License = "THB_IMAGE_LICENSE_KEY";

            return thbImageEdit;
        }

        /// <summary>
        /// Sets the same image license string on a view the caller already holds.
        /// </summary>
        public static void SetTHBViewLicense(THBView obj) => obj.License = "THB_IMAGE_LICENSE_KEY";

        /// <summary>
        /// THB 디바이스 입력(THBImageTwain) 인스턴스 생성
        /// </summary>
        public static THBImageTwain NewTHBImageTwain()
        {
            var thbImageTwain = objTHBImageFactory.CreateTHBImageTwain();
            // TWAIN objects get their license through the interface method, not a License
            // property.
            thbImageTwain.InterfaceITHBTwain.SetLicense("THB_TWAIN_LICENSE_KEY");

            return thbImageTwain;
        }

        /// <summary>
        /// THBArrayString >> string array 변환
        /// </summary>
        public static string[] ConvertTHBArrayString(THBArrayString thbStr)
        {
            // Null input gives an empty array instead of an exception.
            if (thbStr is null) return new string[0];

            var strArray = new string[thbStr.GetSize()];
            for (int i = 0; i < strArray.Length; i++)
                strArray[i] = thbStr.GetAt(i);

            return strArray;
        }

        /// <summary>
        /// string array >> THBArrayString 변환
        /// </summary>
        public static THBArrayString ConvertString(string[] strArray)
        {
            THBArrayString thbStr = new THBArrayString();
            // Sizing first lets the loop fill indexes 0 to Length-1. For example, three strings
            // set size 3, then fill slots 0, 1 and 2.
            thbStr.SetSize(strArray.Length);
            for (int i = 0; i < strArray.Length; i++)
                thbStr.SetAt(i, strArray[i]);

            return thbStr;
        }
    }
}
