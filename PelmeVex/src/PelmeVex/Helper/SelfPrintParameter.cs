/*
 * Carries the settings of one print request as a mutable bag of properties. These cover product
 * type, page range, file path, job name, audio text and file, and whether to save the file to
 * mail. Each property reads and writes its own private field, with no validation or side effects.
 * The constructor sets nothing, so any value left unassigned stays at its default: false, 0, null,
 * or the enum's zero value.
 */
namespace PelmeVex.Helper
{
    public class SelfPrintParameter
    {
        /// <summary>
        /// None of these fields has an initializer, so the flags start false, the page numbers 0
        /// and the references null until a setter runs.
        /// </summary>
        bool isPlayAudio;
        SpoolerMasterUltimate.UserPrintDto printResultDTO;
        /// <summary>
        /// Nothing keeps startPage at or below endPage, or either of them above zero; callers must
        /// supply a consistent range.
        /// </summary>
        int startPage;
        int endPage;
        bool isManagerPrint;
        string printFilePath;
        string printJobName;
        string audioText;
        string audioFilePath;
        bool isSaveFileToMail;
        string saveEmail;

        /// <summary>
        /// Holds PrintProductType's zero value until SelfPrintType is assigned.
        /// </summary>
        private TalmeLor.Common.PrintProductType selfPrintType;

        /// <summary>
        /// NoInlining on every accessor stops the JIT from inlining these trivial getters and
        /// setters, so each property access stays a real call.
        /// </summary>
        public TalmeLor.Common.PrintProductType SelfPrintType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return selfPrintType;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                selfPrintType = value;
            }
        }

        public bool IsPlayAudio
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return isPlayAudio;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                isPlayAudio = value;
            }
        }

        /// <summary>
        /// The getter returns whatever reference was last stored, which is null until assigned.
        /// </summary>
        public SpoolerMasterUltimate.UserPrintDto PrintResultDTO
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return printResultDTO;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                printResultDTO = value;
            }
        }

        /// <summary>
        /// Any int is accepted here, including zero and negatives.
        /// </summary>
        public int StartPage
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return startPage;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                startPage = value;
            }
        }

        public int EndPage
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return endPage;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                endPage = value;
            }
        }

        public bool IsManagerPrint
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return isManagerPrint;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                isManagerPrint = value;
            }
        }

        public string PrintFilePath
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return printFilePath;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                printFilePath = value;
            }
        }

        public string PrintJobName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return printJobName;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                printJobName = value;
            }
        }

        public string AudioText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return audioText;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                audioText = value;
            }
        }

        /// <summary>
        /// Separate from IDCardHelper's static AudioFilePath; setting one leaves the other
        /// unchanged.
        /// </summary>
        public string AudioFilePath
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return audioFilePath;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                audioFilePath = value;
            }
        }

        /// <summary>
        /// Nothing ties this flag to SaveEmail: it can be true while SaveEmail is null or empty.
        /// </summary>
        public bool IsSaveFileToMail
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return isSaveFileToMail;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                isSaveFileToMail = value;
            }
        }

        public string SaveEmail
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return saveEmail;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                saveEmail = value;
            }
        }

        /// <summary>
        /// Leaves every field at its default; callers fill the object through the setters.
        /// </summary>
        public SelfPrintParameter()
        {

        }
    }
}
