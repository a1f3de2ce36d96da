/*
 * Supplies help content as two parallel arrays: the question at index i in Title is answered by
 * the HTML file name at the same index in Body. Both arrays have eight entries, so an index from 0
 * to 7 is valid for both. The shared static articleSelected field holds which index is chosen.
 */
namespace Wallet.Core.HelpContent
{
    public static class HelpArticles
    {
        /// <summary>
        /// Order matters: each title must stay at the same index as its answer file in Body.
        /// </summary>
        public static string[] Title =  {"Which journeys/ticket types are available for m-ticket?",
                                            "Where do I find my m-ticket?",
                                            "What if my m-ticket isn’t downloaded?",
                                            "Why can’t I buy tickets using this Ticket Wallet app?",
                                            "How do I activate and use my m-ticket?",
                                            "How do I transfer my m-ticket to another device?",
                                            "How do I change my m-ticket?",
                                            "How do I Claim Delay Repay with an m-ticket?",
                                       };


        /// <summary>
        /// File names only; element i answers Title[i], for example index 7 pairs the Delay Repay
        /// question with "Q8.html".
        /// </summary>
        public static string[] Body = {"Q1.html",
                                    "Q2.html",
                                    "Q3.html",
                                    "Q4.html",
                                    "Q5.html",
                                    "Q6.html",
                                    "Q7.html",
                                    "Q8.html"
                                       };

        /// <summary>
        /// Mutable static index shared across the app; it starts at the first article and is read
        /// as an index into both arrays.
        /// </summary>
        public static int articleSelected = 0;

    }
}
