/*
 * Runs the terminal's menu session in an endless loop: each pass shows a progress counter, a login
 * screen, then a main menu read repeatedly until it returns EX, after which a new session starts.
 * Choices are upper-cased, so input matches case-insensitively, and are dispatched to Screens
 * methods. Four choices open a submenu with its own loop that ends on EX. The message string
 * carries feedback text, such as an error for an unknown choice, into the next screen call and is
 * cleared once a choice is handled.
 */
using System;
using System.Drawing;

using Console = Colorful.Console;

namespace TerminalEmulator
{
    class Program
    {
        static void Main(string[] args)
        {
            // This loop has no exit; choosing EX at the main menu only ends the inner loop and
            // restarts the progress and login sequence.
            while(true)
            {
                Console.Clear();
                Misc.ProgressBar("Connecting to your session...", 10, Color.Green);
                Console.Clear();
                Screens.PrintLogin(null);
                // Starting at "0" lets the menu loop run at least once; any value other than EX
                // would do.
                string option = "0";
                string message = "";
                while (option != "EX")
                {
                    option = Screens.PrintMenu(message).ToUpper();
                    switch (option)
                    {
                        case "CU":
                            message = "";
                            while (true)
                            {
                                option = Screens.PrintCustomer(message).ToUpper();
                                switch (option)
                                {
                                    case "SD":
                                        // The screen gets the message current at this point, which
                                        // can be error text from a previous unknown choice; it is
                                        // cleared only afterwards.
                                        Screens.PrintCustomerSearchByDoc(message);
                                        message = "";
                                        break;
                                    case "SN":
                                        Screens.PrintCustomerSearchByFullName(message);
                                        message = "";
                                        break;
                                    case "SP":
                                        // SP sets a fixed refusal and calls no screen; the text is
                                        // shown by the next PrintCustomer call.
                                        message = "XXX Not available option for your profile";
                                        break;
                                    case "VL":
                                        Screens.PrintVerifyLogin(message);
                                        message = "";
                                        break;
                                    case "EX":
                                        message = "";
                                        break;
                                    default:
                                        message = "XXX Not recognized option: " + option;
                                        break;
                                }
                                // The break inside the switch only leaves the switch, so this test
                                // is what ends the submenu loop.
                                if (option == "EX") break;
                            }
                            // Reset after leaving the submenu on EX: left as EX, the outer while
                            // test would end the main menu and restart the session. IGNORE keeps
                            // the main menu going and is overwritten on the next read.
                            option = "IGNORE";
                            break;
                        case "AC":
                            message = "";
                            while (true)
                            {
                                option = Screens.PrintAccounts(message).ToUpper();
                                switch (option)
                                {
                                    case "SN":
                                        Screens.PrintAccountSearchByAccountNumber(message);
                                        message = "";
                                        break;

                                    case "EX":
                                        message = "";
                                        break;
                                    default:
                                        message = "XXX Not recognized option: " + option;
                                        break;
                                }
                                if (option == "EX") break;
                            }
                            option = "IGNORE";
                            break;
                        case "LO":
                            message = "";
                            while (true)
                            {
                                option = Screens.PrintLoan(message).ToUpper();
                                switch (option)
                                {
                                    case "SN":
                                        // Unlike the other submenus, the loan screens have message
                                        // cleared before the call, so they always receive an empty
                                        // string.
                                        message = "";
                                        Screens.PrintLoanMortgageSearchByAccountNumber(message);
                                        break;

                                    case "LD":
                                        message = "";
                                        Screens.PrintDeferralLoan(message);
                                        break;

                                    case "MD":
                                        message = "";
                                        Screens.PrintDeferralMortgage(message);
                                        break;

                                    case "EX":
                                        message = "";
                                        break;
                                    default:
                                        message = "XXX Not recognized option: " + option;
                                        break;
                                }
                                if (option == "EX") break;
                            }
                            option = "IGNORE";
                            break;
                        case "RI":
                            message = "";
                            while (true)
                            {
                                option = Screens.PrintRisk(message).ToUpper();
                                switch (option)
                                {
                                    case "SD":
                                        Screens.PrintRiskSearchByDoc(message);
                                        message = "";
                                        break;                            
                                    case "EX":
                                        message = "";
                                        break;
                                    default:
                                        message = "XXX Not recognized option: " + option;
                                        break;
                                }
                                if (option == "EX") break;
                            }
                            option = "IGNORE";
                            break;
                        case "AB":
                            message = "";
                            // AB calls Screens.About directly, with no submenu loop, and the main
                            // menu shows again afterwards.
                            Screens.About(message);
                            break;
                        case "OP":
                            // Like SP, OP only sets a refusal message.
                            message = "XXX Not available option for your profile";
                            break;
                        case "EX":
                            message = "";
                            break;
                        // An empty reply gets a prompt instead of the unrecognized-option error.
                        case "":
                            message = "Choose an option";
                            break;
                        // This case runs only if the menu itself returns IGNORE, since option is
                        // overwritten by PrintMenu before the switch; the value set after a
                        // submenu is seen only by the while test.
                        case "IGNORE":
                            message = "";
                            break;
                        default:

                            // Entering xy, for example, shows "XXX Not recognized option: XY" on
                            // the next menu call, because option was already upper-cased.
                            message = "XXX Not recognized option: " + option;
                            break;

                    }
                }
            }
        }
    }
}
