/*
 * Runs the program's screens without a terminal by pointing standard input and output at in-memory
 * text, then checks what they printed. Type feeds the given keys, runs one screen and returns all
 * of its output. RunProgram does the same through the assembly's entry point, so the login and
 * main menu run as they would for a user. The Colorful stub forwards to System.Console and reads
 * characters rather than keys when input is redirected, so the screens run against the string
 * reader without change.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

// Console input and output are global: no test may run beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TerminalEmulator.Tests
{
    // Each test types what a user would into the screens of the program, reading the shipped
    // TerminalDb.xlsx and rectangles.flf, and reads what they printed.
    public class ScreensTests
    {
        /// <summary>
        /// Each call replaces both standard streams and never restores them, so the next call
        /// simply overrides them. Only TargetInvocationException is caught: MethodInfo.Invoke wraps
        /// whatever the entry point throws in it, so only RunProgram's run ends quietly when the
        /// keys run out. A single screen that throws still fails its test.
        /// </summary>
        private static string Type(string keys, Action screen)
        {
            StringWriter output = new StringWriter();
            Console.SetIn(new StringReader(keys));
            Console.SetOut(output);
            try
            {
                screen();
            }
            catch (TargetInvocationException)
            {
                // The program's read loop stops at the end of the typed keys.
            }
            // Whatever was written before the read loop stopped is still returned, so the
            // assertions can check a run that was cut short.
            return output.ToString();
        }

        private static string RunProgram(string keys)
        {
            // Main is static, so Invoke takes a null target; its arguments are one empty string
            // array.
            return Type(keys, () => typeof(Screens).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }));
        }

        [Fact]
        public void LoginRejectsAWrongPairThenWelcomesTheUser()
        {
            // Two login attempts: the first password is wrong, and the second attempt types the
            // user name in another case. The welcome line shows that name in upper case.
            string screen = RunProgram("admin\nwrong\nAdmin\nADMIN123\n");

            Assert.Contains("Connecting to your session", screen);
            Assert.Contains("Northgate Bank - ", screen);
            Assert.Contains("Invalid user or password!", screen);
            Assert.Contains("Connecting to your user", screen);
            Assert.Contains("Welcome ADMIN - Option: __", screen);
        }

        [Fact]
        public void MainMenuAnswersEachOptionAndExitsToTheLogin()
        {
            // After login, each line is a menu code or an empty answer. The "XX" and "ZZ" in the
            // assertions show that the typed codes are echoed in upper case.
            string screen = RunProgram("admin\nADMIN123\nxx\n\nop\ncu\nzz\nsp\nex\nab\n\nex\n");

            Assert.Contains("XXX Not recognized option: XX", screen);
            Assert.Contains("Choose an option", screen);
            Assert.Contains("XXX Not available option for your profile", screen);
            Assert.Contains("XXX Not recognized option: ZZ", screen);
            Assert.Contains("SD - Search by document", screen);
            Assert.Contains("MAINFRAME TERMINAL EMULATOR", screen);
            // Split on a string gives one more piece than there are matches, so 2 means the login
            // prompt was shown at start and once more after leaving the menu.
            Assert.Equal(2, screen.Split("Username: __________").Length - 1);
        }

        [Fact]
        public void CustomerSearchByDocumentShowsTheCardAndProducts()
        {
            // The document number, then an empty line for the screen's next read.
            string screen = Type("10203040\n\n", () => Screens.PrintCustomerSearchByDoc());

            Assert.Contains("> Full Name :     Maria Lopez Garcia", screen);
            Assert.Contains("> Date of Birth : 03/14/1985", screen);
            Assert.Contains("> User Name :     mlopez", screen);
            Assert.Contains("Car Loan", screen);
            Assert.Contains("0001 0004 03 34567", screen);
            Assert.Contains("180000.00", screen);
        }

        [Fact]
        public void CustomerSearchByFullNameFindsAPartOfTheNameInAnyCase()
        {
            // The upper-case fragment still finds the customer.
            string screen = Type("CARTER\n\n", () => Screens.PrintCustomerSearchByFullName());

            Assert.Contains("> Document :      50607080", screen);
            Assert.Contains("Checking Account", screen);
        }

        [Fact]
        public void VerifyLoginAcceptsTheCustomersCredentials()
        {
            // The user name is typed in upper case and still accepted; the password is typed
            // exactly as stored.
            string screen = Type("MLOPEZ\nSecret1\n\n", () => Screens.PrintVerifyLogin());

            Assert.Contains("SUCCESS", screen);
            Assert.Contains("User is properly logged in", screen);
            Assert.Contains("Document: 10203040", screen);
        }

        [Fact]
        public void AccountSearchMatchesTheNumberWithoutItsSpaces()
        {
            // "000100020112345" is "0001 0002 01 12345" with its spaces taken out, so the search
            // must ignore spaces.
            string screen = Type("000100020112345\n\n", () => Screens.PrintAccountSearchByAccountNumber());

            Assert.Contains("> Product Name   : Savings Plus", screen);
            Assert.Contains("> Contract Date  : 01/15/2015", screen);
            Assert.Contains("> Current Balance: 5400.25", screen);
            Assert.Contains("> Full Name :     Maria Lopez Garcia", screen);
        }

        [Fact]
        public void LoanSearchShowsTheLoanAndItsOwner()
        {
            string screen = Type("0001 0003 02 23456\n\n", () => Screens.PrintLoanMortgageSearchByAccountNumber());

            Assert.Contains("Loan:", screen);
            Assert.Contains("> Product Name   : Car Loan", screen);
            Assert.Contains("> Current Balance: 12000.00 - Paid Amount: 3000.00", screen);
            Assert.Contains("> Interest Rate  : 6.5% - Remaining Months: 36", screen);
            Assert.Contains("> Document :      10203040", screen);
        }

        [Fact]
        public void LoanDeferralIsApplied()
        {
            // The loan number, the number of months (6), then an empty line.
            string screen = Type("0001 0003 02 23456\n6\n\n", () => Screens.PrintDeferralLoan());

            Assert.Contains("The loan deferral was applied successfully for the next 6 months", screen);
        }

        [Fact]
        public void MortgageDeferralIsApplied()
        {
            string screen = Type("0001 0004 03 34567\n12\n\n", () => Screens.PrintDeferralMortgage());

            Assert.Contains("The mortgage deferral was applied successfully for the next 12 months", screen);
        }

        [Fact]
        public void RiskAdvisorTellsARiskyCustomerFromASafeOne()
        {
            // Each Type call starts again from its own keys, so the same screen can run twice in
            // one test.
            Assert.Contains("Customer with document 50607080 have a high risk identified!!!!", Type("50607080\n\n", () => Screens.PrintRiskSearchByDoc()));
            Assert.Contains("Customer with document 10203040 have no risk recognized", Type("10203040\n\n", () => Screens.PrintRiskSearchByDoc()));
        }

        [Fact]
        public void AboutShowsTheVersionAndContact()
        {
            string screen = Type("\n", () => Screens.About());

            Assert.Contains("MAINFRAME TERMINAL EMULATOR", screen);
            Assert.Contains("Version 1.1 - 6th of May 2020", screen);
            Assert.Contains("Contact: jordan.blake@demo.example", screen);
        }

        [Fact]
        public void SearchesShowTheNotFoundCardForUnknownDocumentsNamesAndNumbers()
        {
            Assert.Contains("There's not data referring to that document in our database!", Type("99999999\n\n", () => Screens.PrintCustomerSearchByDoc()));
            // A search by name gives the same "document" message when nothing matches.
            Assert.Contains("There's not data referring to that document in our database!", Type("Nobody\n\n", () => Screens.PrintCustomerSearchByFullName()));
            // A loan's number is not an account's.
            Assert.Contains("There's not data referring to that account number in our database!", Type("0001 0003 02 23456\n\n", () => Screens.PrintAccountSearchByAccountNumber()));
            // An account's number is neither a loan's nor a mortgage's.
            Assert.Contains("There's not data referring to that loan or mortgage number in our database!", Type("0001 0002 01 12345\n\n", () => Screens.PrintLoanMortgageSearchByAccountNumber()));
        }

        [Fact]
        public void CustomerWithoutProductsSaysSo()
        {
            // A customer who exists but holds no products still gets their card.
            string screen = Type("90807060\n\n", () => Screens.PrintCustomerSearchByDoc());

            Assert.Contains("> Full Name :     Anna Smith", screen);
            Assert.Contains("This customer have not active products!", screen);
        }

        [Fact]
        public void VerifyLoginRejectsAPasswordInAnotherCase()
        {
            // The user name is typed in lower case and the password in upper case; the rejection
            // shows that only the password's case matters.
            string screen = Type("mlopez\nSECRET1\n\n", () => Screens.PrintVerifyLogin());

            Assert.Contains("ERROR", screen);
            Assert.Contains("The given credentials or password not belong to an existing user!!!", screen);
        }

        [Fact]
        public void DeferralsRefuseANumberOfAnotherProductType()
        {
            // A mortgage number given to the loan deferral, and a loan number given to the
            // mortgage deferral, both give the same "loan number" message.
            Assert.Contains("The provided loan number couldn't be found in the system!!!", Type("0001 0004 03 34567\n6\n\n", () => Screens.PrintDeferralLoan()));
            Assert.Contains("The provided loan number couldn't be found in the system!!!", Type("0001 0003 02 23456\n6\n\n", () => Screens.PrintDeferralMortgage()));
        }
    }
}
