/*
 * Draws every screen of a text-mode banking terminal with Colorful.Console and Figlet banners, and
 * reads all data from the Database tables SystemData, CustomerData and ProductsData. PrintLogin
 * has to run first, because it sets BankName and UserName, which every later screen prints in its
 * header and footer. Menu screens list two-letter options and return the raw typed line for the
 * caller to route. Search screens read a key, show Misc.ProgressBar, hand the key to a private
 * Found* method that looks up rows and prints a detail view, wait for Enter, and return an empty
 * string. Screens place text at fixed cursor coordinates: row 28 holds the optional message and
 * row 29 the footer, so the console buffer must have at least 30 rows.
 */
using Colorful;
using SpreadsheetLight;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using Console = Colorful.Console;

namespace TerminalEmulator
{
    /// <summary>
    /// Holds no instance state: the three static members below are shared by all screens and live
    /// for the whole process.
    /// </summary>
    public static class Screens
    {
        /// <summary>
        /// Header text printed at row 0 by most screens. The deferral screens and FoundRisk print
        /// their own shorter literal instead of this field.
        /// </summary>
        private static string _title = "Mainframe - Banking System - Jordan Blake";
        /// <summary>
        /// Set only inside PrintLogin, so screens drawn before a login would show an empty bank
        /// name in the footer.
        /// </summary>
        public static string BankName { get; private set; }
        /// <summary>
        /// Set only after a successful PrintLogin, and stored upper-cased. Every later header shows
        /// it.
        /// </summary>
        public static string UserName { get; private set; }


        /// <summary>
        /// Draws the login form and reads a username and password. It compares them against the
        /// Username and Password rows of SystemData. On a match it sets UserName and returns. On a
        /// mismatch it calls itself again with an error message, so control comes back to the
        /// caller only after valid credentials are given.
        /// </summary>
        public static void PrintLogin(string message = null)
        {
            // Does not clear the console before drawing, unlike the other screens, so it writes
            // over whatever is already on screen.
            Console.SetCursorPosition(36, 0);
            Console.WriteLine(_title, Color.Green);
            // Every screen loads the FIGlet font from the relative file name "rectangles.flf",
            // which resolves against the process's current directory. The file must be present
            // there or the screen cannot draw its banner.
            Colorful.Figlet figlet = new Figlet(FigletFont.Load("rectangles.flf"));
            // SystemData is read as Key/Value rows. The first row whose Key is "BankName" supplies
            // the displayed bank name.
            var bankNameSetting = Database.SystemData.AsEnumerable().FirstOrDefault(x => x.Field<string>("Key") == "BankName");
            // The built-in default is assigned first and replaced only when the setting row exists
            // and its Value is non-empty. Retries through the recursive call reset it the same way
            // each time.
            BankName = "Banco Nacional";
            if (bankNameSetting != null && !string.IsNullOrEmpty(bankNameSetting["Value"].ToString()))
            {
                BankName = bankNameSetting["Value"].ToString();
            }            

            // A banner made only of spaces renders as blank FIGlet rows and pushes the bank-name
            // banner further down the screen.
            Console.WriteLine(figlet.ToAscii("                 "), ColorTranslator.FromHtml("#8AFFEF"));
            // The leading spaces are rendered as part of the banner, which shifts the bank name to
            // the right inside the figlet art.
            Console.WriteLine(figlet.ToAscii("             " + BankName), ColorTranslator.FromHtml("#8AFFEF"));            
            Console.WriteLine();
            Console.WriteLine();
            Console.WriteLine();
            // The label starts at column 44, and "Username: " is 10 characters long, so the
            // underscores begin at column 54. That is exactly where the cursor is placed before
            // reading the username on row 18.
            Console.WriteLine("                                            Username: __________", Color.YellowGreen);            
            // Same arithmetic as the username line: 44 + 10 = 54, on row 19, where
            // Misc.GetPassword starts reading.
            Console.WriteLine("                                            Password: __________", Color.YellowGreen);

            // Row 28 is reserved for the status message. When message is null, WriteLine prints
            // only a line break, so a first call shows no error.
            Console.SetCursorPosition(0, 28);
            Console.WriteLine(message, Color.OrangeRed);
            Console.SetCursorPosition(0, 29);
            // Footer on row 29: bank name plus the current local time, formatted month/day/year
            // with a two-digit 12-hour hour.
            Console.WriteLine(BankName + " - " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss"), Color.Yellow);
            Console.SetCursorPosition(60, 29);
            // The key hints start at column 60 on the same row, so they overwrite the right part
            // of the line just written rather than starting a new line.
            Console.WriteLine("F12 - Transmit | F1 - Help | F5 - Advanced ", Color.Yellow);


            // The cursor is moved to the top before being positioned on the input fields.
            Console.SetCursorPosition(0, 0);

            //Username
            Console.SetCursorPosition(54, 18);
            // The username is read with a plain ReadLine at column 54, row 18, so the typed
            // characters are echoed over the underscores.
            string userName = Console.ReadLine();
            Console.SetCursorPosition(54, 19);
            // Misc.GetPassword reads the password starting at column 54 of row 19, below the
            // username.
            string password = Misc.GetPassword();


            //SET USERNAME
            var usernameRow = Database.SystemData.AsEnumerable().FirstOrDefault(x => x.Field<string>("Key") == "Username");
            // Both credential rows must exist in SystemData. If either row is missing, the
            // condition fails and the login is treated as invalid.
            var passwordRow = Database.SystemData.AsEnumerable().FirstOrDefault(x => x.Field<string>("Key") == "Password");

            // The stored username and the typed username are both upper-cased before comparing, so
            // "Admin" and "ADMIN" match the same stored value.
            if (usernameRow != null && passwordRow != null &&
                usernameRow["Value"].ToString().ToUpper() == userName.ToUpper() &&
                passwordRow["Value"].ToString().ToUpper() == password)
            {
                // Misc.ProgressBar is called with a label, the number 25 and a color before the
                // session user is recorded.
                Misc.ProgressBar("                                            Connecting to your user", 25, Color.Green);
                // The typed name is stored upper-cased. For example, "smith" becomes "SMITH" in
                // every later header.
                UserName = userName.ToUpper();


            } else
            {
                // Each failed attempt adds one nested call, and the error text appears on row 28
                // of the redrawn form. The outer call returns only after an inner call has
                // succeeded.
                PrintLogin("Invalid user or password!");
            }
        }

        /// <summary>
        /// Main menu: draws the banking and system option lists and returns whatever the user types
        /// on the option line, without validating it.
        /// </summary>
        public static string PrintMenu(string message = null)
        {
            // Console.Clear removes the previous screen, so every drawn position below is relative
            // to an empty buffer.
            Console.Clear();

            Colorful.Figlet figlet = new Figlet(FigletFont.Load("rectangles.flf"));

            Console.SetCursorPosition(36, 0);
            Console.WriteLine(_title, Color.Green);

            // The trailing "__" is the visible input slot for the two-letter option code. The
            // cursor is later placed on it.
            string userMessage = "Welcome " + UserName + " - Option: __";
            Console.WriteLine(userMessage, Color.GreenYellow);
            Console.WriteLine();


            Console.WriteLine(figlet.ToAscii("    MAIN MENU"), ColorTranslator.FromHtml("#8AFFEF"));
            Console.WriteLine();
            Console.WriteLine("        BANKING APPLICATIONS                SYSTEM APPLICATIONS", Color.GreenYellow);
            Console.WriteLine("        CU - Customers                      AB - About", Color.GreenYellow);
            Console.WriteLine("        AC - Accounts                       OP - Options", Color.GreenYellow);
            Console.WriteLine("        LO - Loans                          ", Color.GreenYellow);
            Console.WriteLine("        RI - Risk Advisor Cental Bank       EX - Exit (from system)", Color.GreenYellow);

            Console.SetCursorPosition(0, 28);
            Console.WriteLine(message, Color.OrangeRed);
            Console.SetCursorPosition(0, 29);
            Console.WriteLine(BankName + " - " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss"), Color.Yellow);
            Console.SetCursorPosition(60, 29);
            Console.WriteLine("F12 - Transmit | F1 - Help | F5 - Advanced", Color.Yellow);


            Console.SetCursorPosition(0, 0);
            // Length - 2 puts the cursor on the first underscore. For example, with UserName
            // "ADMIN" the line "Welcome ADMIN - Option: __" is 26 characters, so the cursor goes
            // to column 24 of row 1, the first "_".
            Console.SetCursorPosition(userMessage.Length-2, 1);
            // The raw line is returned, including any casing or extra characters. An empty Enter
            // returns an empty string.
            return Console.ReadLine();
        }

        /// <summary>
        /// Customers submenu: same layout as the main menu, but the header reads "User" and the
        /// options are the customer search and login-verification codes. It returns the typed
        /// option line.
        /// </summary>
        public static string PrintCustomer(string message = null)
        {
            Console.Clear();

            Colorful.Figlet figlet = new Figlet(FigletFont.Load("rectangles.flf"));

            Console.SetCursorPosition(36, 0);
            Console.WriteLine(_title, Color.Green);

            // Uses the same "__" slot convention as the main menu. The cursor column is again this
            // string's length minus 2.
            string userMessage = "User " + UserName + " - Option: __";
            Console.WriteLine(userMessage, Color.GreenYellow);
            Console.WriteLine();


            Console.WriteLine(figlet.ToAscii("    CUSTOMERS"), ColorTranslator.FromHtml("#8AFFEF"));
            Console.WriteLine();            
            Console.WriteLine("        SD - Search by document", Color.GreenYellow);
            Console.WriteLine("        SN - Search by full name", Color.GreenYellow);
            Console.WriteLine("        SP - Search by phone number", Color.Orange);
            Console.WriteLine("        VL - Verify customer login", Color.GreenYellow);
            Console.WriteLine("        EX - Exit (to main menu)", Color.GreenYellow);

            Console.SetCursorPosition(0, 28);
            Console.WriteLine(message, Color.OrangeRed);
            Console.SetCursorPosition(0, 29);
            Console.WriteLine(BankName + " - " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss"), Color.Yellow);
            Console.SetCursorPosition(60, 29);
            Console.WriteLine("F12 - Transmit | F1 - Help | F5 - Advanced", Color.Yellow);

            Console.SetCursorPosition(0, 0);
            Console.SetCursorPosition(userMessage.Length - 2, 1);
            return Console.ReadLine();
        }

        /// <summary>
        /// Asks for a customer document, shows a progress bar, then delegates the lookup and
        /// display to FoundCustomer. It returns an empty string whatever was found.
        /// </summary>
        public static string PrintCustomerSearchByDoc(string message = null)
        {
            Console.Clear();

            Colorful.Figlet figlet = new Figlet(FigletFont.Load("rectangles.flf"));

            Console.SetCursorPosition(36, 0);
            Console.WriteLine(_title, Color.Green);

            Console.WriteLine("User " + UserName, Color.GreenYellow);

            Console.WriteLine();
            Console.WriteLine(figlet.ToAscii("    CUSTOMERS"), ColorTranslator.FromHtml("#8AFFEF"));
            Console.WriteLine();
            Console.WriteLine("        Search by Document", Color.GreenYellow);
            // The prompt is 8 spaces plus "Customer Document   : " (22 characters), so the input
            // field starts at column 30, matching the cursor set before ReadLine on row 12.
            Console.WriteLine("        Customer Document   : _________", Color.GreenYellow);

            Console.SetCursorPosition(0, 28);
            Console.WriteLine(message, Color.OrangeRed);
            Console.SetCursorPosition(0, 29);
            Console.WriteLine(BankName + " - " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss"), Color.Yellow);
            Console.SetCursorPosition(60, 29);
            Console.WriteLine("F12 - Transmit | F1 - Help | F3 - Back | F5 - Advanced", Color.Yellow);

            Console.SetCursorPosition(0, 0);
            Console.SetCursorPosition(30, 12);
            // The document is passed on exactly as typed; FoundCustomer handles case-insensitive
            // matching.
            string customerDocument = Console.ReadLine();


            Misc.ProgressBar("        Searching customer", 10, Color.Green);
            // FoundCustomer draws its own full screen and waits for Enter before control returns
            // here.
            FoundCustomer(customerDocument);

            return "";
        }

        /// <summary>
        /// Searches customers by a fragment of their full name, then shows the first match through
        /// the same detail view as the document search.
        /// </summary>
        public static string PrintCustomerSearchByFullName(string message = null)
        {
            Console.Clear();

            Colorful.Figlet figlet = new Figlet(FigletFont.Load("rectangles.flf"));

            Console.SetCursorPosition(36, 0);
            Console.WriteLine(_title, Color.Green);

            Console.WriteLine("User " + UserName, Color.GreenYellow);

            Console.WriteLine();
            Console.WriteLine(figlet.ToAscii("    CUSTOMERS"), ColorTranslator.FromHtml("#8AFFEF"));
            Console.WriteLine();
            Console.WriteLine("        Search by Full Name", Color.GreenYellow);
            Console.WriteLine("        Customer Full Name  :  ______________________________", Color.GreenYellow);

            Console.SetCursorPosition(0, 28);
            Console.WriteLine(message, Color.OrangeRed);
            Console.SetCursorPosition(0, 29);
            Console.WriteLine(BankName + " - " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss"), Color.Yellow);
            Console.SetCursorPosition(60, 29);
            Console.WriteLine("F12 - Transmit | F1 - Help | F3 - Back | F5 - Advanced", Color.Yellow);

            Console.SetCursorPosition(0, 0);
            Console.SetCursorPosition(30, 12);
            // The typed text is used as a substring filter, not as an exact name.
            string fullName = Console.ReadLine();


            // Matching is case-insensitive and partial. For example, typing "ana" matches a
            // FullName of "Mariana Lopez", because both sides are lower-cased before Contains.
            var customer = Database.CustomerData.AsEnumerable().Where(x => x.Field<string>("FullName").ToLower().Contains(fullName.ToLower()));
            // Starts empty, so when no name matches, FoundCustomer receives an empty document and
            // goes to its not-found branch unless some row has an empty identification.
            string customerDocument = String.Empty;
            if (customer.Any())
            {
                // Only the first matching row is used, in the table's row order. Other customers
                // whose names also contain the fragment are not shown.
                customerDocument = customer.First()["CustomerIdentification"].ToString();
            }

            Misc.ProgressBar("        Searching customer", 10, Color.Green);
            // The name search becomes a document search here: the detail screen is always driven
            // by CustomerIdentification, not by the name row itself.
            FoundCustomer(customerDocument);

            return "";
        }

        /// <summary>
        /// Shared detail view for both customer searches. It finds the customer by document, prints
        /// personal fields and the customer's products, or prints a not-found notice. Then it waits
        /// for Enter and returns an empty string.
        /// </summary>
        private static string FoundCustomer(string customerDocument)
        {

            // Exact match on CustomerIdentification, ignoring case on both sides. Unlike the
            // account searches, spaces are not stripped here.
            var customer = Database.CustomerData.AsEnumerable().FirstOrDefault(x => x.Field<string>("CustomerIdentification").ToUpper() == customerDocument.ToUpper());

            if (customer != null)
            {
                Console.Clear();

                Colorful.Figlet figlet = new Figlet(FigletFont.Load("rectangles.flf"));

                Console.SetCursorPosition(36, 0);
                Console.WriteLine(_title, Color.Green);

                Console.WriteLine("User " + UserName, Color.GreenYellow);

                Console.WriteLine();
                Console.WriteLine(figlet.ToAscii("    CUSTOMERS"), ColorTranslator.FromHtml("#8AFFEF"));

                Console.WriteLine();
                Console.WriteLine("        CUSTOMER:", Color.GreenYellow);
                // Prints the document as the caller passed it, not the stored value, so the casing
                // shown is the user's input.
                Console.WriteLine("        > Document :      " + customerDocument, Color.GreenYellow);
                Console.WriteLine("        > Full Name :     " + customer["FullName"].ToString(), Color.GreenYellow);
                Console.WriteLine("        > Phone Number :  " + customer["PhoneNumber"].ToString(), Color.GreenYellow);
                Console.WriteLine("        > Date of Birth : " + customer["DateOfBirth"].ToString(), Color.GreenYellow);
                Console.WriteLine("        > Email :         " + customer["EmailAddress"].ToString(), Color.GreenYellow);
                Console.WriteLine("        > User Name :     " + customer["UserName"].ToString(), Color.GreenYellow);
                Console.WriteLine();
                Console.WriteLine("        PRODUCTS:", Color.LightBlue);
                Console.WriteLine("        PRODUCT NAME                TYPE      CONTRACT NUMBER              BALANCE", Color.LightBlue);

                // Products are linked to the customer through the customer's CustId value compared
                // to each product's CustID text. All matching products are listed, not just the
                // first.
                var products = Database.ProductsData.AsEnumerable().Where(x => x.Field<string>("CustID") == customer["CustId"].ToString());
                // Where yields an enumerable even when nothing matches, so Any() is what actually
                // decides between the product table and the no-products notice.
                if (products != null && products.Any())
                {
                    foreach (DataRow row in products)
                    {
                        // The current row is captured so the product's fields can be placed in
                        // fixed columns on the same line.
                        int top = Console.CursorTop;

                        Console.Write("      _ ", Color.LightBlue);
                        Console.Write(row["ProductName"].ToString(), Color.LightBlue);

                        // Columns are placed at absolute positions: type at 36, contract number at
                        // 46, balance at 75. These line up under the header text printed above.
                        Console.SetCursorPosition(36, top);
                        Console.Write(row["ProductType"].ToString(), Color.LightBlue);

                        Console.SetCursorPosition(46, top);
                        Console.Write(row["ContractNumber"].ToString(), Color.LightBlue);

                        Console.SetCursorPosition(75, top);
                        // Only the balance uses WriteLine, which moves the cursor to the next row
                        // for the following product.
                        Console.WriteLine(row["Balance"].ToString(), Color.LightBlue);

                    }
                } else
                {
                    Console.WriteLine("        This customer have not active products!", Color.Yellow);
                }

            } else
            {
                Console.Clear();

                Colorful.Figlet figlet = new Figlet(FigletFont.Load("rectangles.flf"));

                // The not-found screen prints the title starting at column 43 instead of 36 as on
                // the found branch.
                Console.SetCursorPosition(43, 0);
                Console.WriteLine(_title, Color.Green);

                Console.WriteLine("User " + UserName, Color.GreenYellow);
                Console.WriteLine();
                Console.WriteLine(figlet.ToAscii("    CUSTOMERS"), ColorTranslator.FromHtml("#8AFFEF"));
                Console.WriteLine();
                Console.WriteLine("        CUSTOMER:", Color.GreenYellow);
                Console.WriteLine("        > Document :      " + customerDocument, Color.GreenYellow);
                // Shown when no row has a CustomerIdentification equal to the document, including
                // the empty document that the name search passes on no match.
                Console.WriteLine("        There's not data referring to that document in our database!", Color.Yellow);

                
            }



            // Both branches share this footer. There is no message row here, because this screen
            // takes no message argument.
            Console.SetCursorPosition(0, 29);
            Console.WriteLine(BankName + " - " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss"), Color.Yellow);
            Console.SetCursorPosition(60, 29);
            Console.WriteLine("F12 - Transmit | F1 - Help | F3 - Back | X - Access", Color.Yellow);

            Console.SetCursorPosition(0, 0);
            Console.SetCursorPosition(8, 18);
            // The two positioning calls before this one are immediately replaced. The effective
            // cursor is the last column of row 29, so the pending ReadLine does not overwrite the
            // displayed data.
            Console.SetCursorPosition(Console.BufferWidth - 1, 29);
            // Waits for Enter; any typed text is discarded.
            Console.ReadLine();
            // A short progress bar is shown before returning to the calling screen.
            Misc.ProgressBar("Going back", 1, Color.Green);

            return "";
        }

        /// <summary>
        /// Checks a customer's username and password against CustomerData and prints a success or
        /// error block on the same screen. It waits for Enter and returns an empty string.
        /// </summary>
        public static string PrintVerifyLogin(string message = null)
        {
            Console.Clear();

            Colorful.Figlet figlet = new Figlet(FigletFont.Load("rectangles.flf"));

            Console.SetCursorPosition(36, 0);
            Console.WriteLine(_title, Color.Green);

            Console.WriteLine("User " + UserName, Color.GreenYellow);

            Console.WriteLine();
            Console.WriteLine(figlet.ToAscii("    CUSTOMERS"), ColorTranslator.FromHtml("#8AFFEF"));
            Console.WriteLine();
            Console.WriteLine("        Verify Customer Login", Color.GreenYellow);
            // "        User Name : " is 20 characters, and so is the "Password  : " line below it,
            // which is why both inputs are read at column 20 (rows 12 and 13).
            Console.WriteLine("        User Name : _________", Color.GreenYellow);
            Console.WriteLine("        Password  : ____", Color.GreenYellow);

            Console.SetCursorPosition(0, 28);
            Console.WriteLine(message, Color.OrangeRed);
            Console.SetCursorPosition(0, 29);
            Console.WriteLine(BankName + " - " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss"), Color.Yellow);
            Console.SetCursorPosition(60, 29);
            Console.WriteLine("F12 - Transmit | F1 - Help | F3 - Back | F5 - Advanced", Color.Yellow);

            Console.SetCursorPosition(0, 0);
            Console.SetCursorPosition(20, 12);
            string userName = Console.ReadLine();
            Console.SetCursorPosition(20, 13);
            // The password is read through Misc.GetPassword at column 20 of row 13, below the
            // username.
            string password = Misc.GetPassword();


            Misc.ProgressBar("        Searching customer", 10, Color.Green);


            // Only the first customer whose UserName matches, ignoring case, is checked. The
            // password is then compared for that row alone.
            var customer = Database.CustomerData.AsEnumerable().FirstOrDefault(x => x.Field<string>("UserName").ToUpper() == userName.ToUpper());

            // The password comparison uses plain string equality on the stored text, so it is
            // case-sensitive, unlike the username match.
            if (customer != null && customer["Password"].ToString() == password)
            {
                Console.WriteLine();
                Console.WriteLine();
                Console.WriteLine("        SUCCESS", Color.Green);
                Console.WriteLine("        User is properly logged in", Color.Green);
                // On success the customer's document is printed, so the operator can continue with
                // a document search.
                Console.WriteLine("        Document: " + customer["CustomerIdentification"].ToString(), Color.Green);

            }
            else
            {
                Console.WriteLine();
                Console.WriteLine();
                Console.WriteLine("        ERROR", Color.Red);
                Console.WriteLine("        The given credentials or password not belong to an existing user!!!", Color.Red);
            }



            // Pauses until Enter so the result stays visible before the caller redraws.
            Console.ReadLine();

            return "";
        }

        /// <summary>
        /// Accounts submenu with a single search option. It returns the typed option line, using
        /// the same "__" cursor placement as the other menus.
        /// </summary>
        public static string PrintAccounts(string message = null)
        {
            Console.Clear();

            Colorful.Figlet figlet = new Figlet(FigletFont.Load("rectangles.flf"));

            Console.SetCursorPosition(36, 0);
            Console.WriteLine(_title, Color.Green);

            string userMessage = "User " + UserName + " - Option: __";
            Console.WriteLine(userMessage, Color.GreenYellow);
            Console.WriteLine();


            Console.WriteLine(figlet.ToAscii("    ACCOUNTS"), ColorTranslator.FromHtml("#8AFFEF"));
            Console.WriteLine();
            Console.WriteLine("        SN - Search by contract number", Color.GreenYellow);
            Console.WriteLine("        EX - Exit (to main menu)", Color.GreenYellow);

            Console.SetCursorPosition(0, 28);
            Console.WriteLine(message, Color.OrangeRed);
            Console.SetCursorPosition(0, 29);
            Console.WriteLine(BankName + " - " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss"), Color.Yellow);
            Console.SetCursorPosition(60, 29);
            Console.WriteLine("F12 - Transmit | F1 - Help | F5 - Advanced", Color.Yellow);

            Console.SetCursorPosition(0, 0);
            Console.SetCursorPosition(userMessage.Length - 2, 1);
            return Console.ReadLine();
        }

        /// <summary>
        /// Reads an account number and delegates lookup and display to FoundAccount. It returns an
        /// empty string.
        /// </summary>
        public static string PrintAccountSearchByAccountNumber(string message = null)
        {
            Console.Clear();

            Colorful.Figlet figlet = new Figlet(FigletFont.Load("rectangles.flf"));

            Console.SetCursorPosition(36, 0);
            Console.WriteLine(_title, Color.Green);

            Console.WriteLine("User " + UserName, Color.GreenYellow);

            Console.WriteLine();
            Console.WriteLine(figlet.ToAscii("    ACCOUNTS"), ColorTranslator.FromHtml("#8AFFEF"));
            Console.WriteLine();
            Console.WriteLine("        Search by Account Number", Color.GreenYellow);
            // 8 spaces plus "Account Number : " (17 characters) gives column 25, where the cursor
            // is placed on row 12 for input.
            Console.WriteLine("        Account Number : ____ ____ __ _____", Color.GreenYellow);

            Console.SetCursorPosition(0, 28);
            Console.WriteLine(message, Color.OrangeRed);
            Console.SetCursorPosition(0, 29);
            Console.WriteLine(BankName + " - " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss"), Color.Yellow);
            Console.SetCursorPosition(60, 29);
            Console.WriteLine("F12 - Transmit | F1 - Help | F3 - Back | F5 - Advanced", Color.Yellow);

            Console.SetCursorPosition(0, 0);
            Console.SetCursorPosition(25, 12);
            string accountNumber = Console.ReadLine();


            Misc.ProgressBar("        Searching account", 10, Color.Green);
            // FoundAccount draws its own screen and waits for Enter before returning here.
            FoundAccount(accountNumber);

            return "";
        }

        /// <summary>
        /// Looks up a product of type ACCOUNT by contract number and prints the account with its
        /// owner, or a not-found notice. It then waits for Enter and returns an empty string.
        /// </summary>
        private static string FoundAccount(string accountNumber)
        {

            // Both sides are upper-cased and have their spaces removed before comparing. For
            // example, input "ab12 34" matches a stored "AB 1234", but only if that row's
            // ProductType is ACCOUNT in any case.
            var account = Database.ProductsData.AsEnumerable().FirstOrDefault(x => x.Field<string>("ContractNumber").ToUpper().Replace(" ", "") == accountNumber.ToUpper().Replace(" ", "") && x.Field<string>("ProductType").ToUpper() == "ACCOUNT");

            if (account != null)
            {
                Console.Clear();

                Colorful.Figlet figlet = new Figlet(FigletFont.Load("rectangles.flf"));

                Console.SetCursorPosition(36, 0);
                Console.WriteLine(_title, Color.Green);

                Console.WriteLine("User " + UserName, Color.GreenYellow);

                Console.WriteLine();
                Console.WriteLine(figlet.ToAscii("    ACCOUNTS"), ColorTranslator.FromHtml("#8AFFEF"));

                Console.WriteLine();
                Console.WriteLine("        ACCOUNT:", Color.GreenYellow);
                Console.WriteLine("        > Product Name   : " + account["ProductName"].ToString(), Color.GreenYellow);
                // The account number shown is the user's input, not the stored contract number, so
                // its spacing follows what was typed.
                Console.WriteLine("        > Account Number : " + accountNumber, Color.GreenYellow);
                Console.WriteLine("        > Contract Date  : " + account["ContractDate"].ToString(), Color.GreenYellow);
                Console.WriteLine("        > Current Balance: " + account["Balance"].ToString(), Color.GreenYellow);

                // The owner is found by matching the product's CustID to the customer's CustID,
                // ignoring case. The first matching customer is printed.
                var customer = Database.CustomerData.AsEnumerable().FirstOrDefault(x => x.Field<string>("CustID").ToUpper() == account["CustID"].ToString().ToUpper());

                Console.WriteLine();
                Console.WriteLine("        OWNER:", Color.LightBlue);
                Console.WriteLine("        > Document :      " + customer["CustomerIdentification"].ToString(), Color.LightBlue);
                Console.WriteLine("        > Full Name :     " + customer["FullName"].ToString(), Color.LightBlue);
                Console.WriteLine("        > Phone Number :  " + customer["PhoneNumber"].ToString(), Color.LightBlue);
                Console.WriteLine("        > Date of Birth : " + customer["DateOfBirth"].ToString(), Color.LightBlue);
                Console.WriteLine("        > Email :         " + customer["EmailAddress"].ToString(), Color.LightBlue);
                Console.WriteLine("        > User Name :     " + customer["UserName"].ToString(), Color.LightBlue);

            }
            else
            {
                Console.Clear();

                Colorful.Figlet figlet = new Figlet(FigletFont.Load("rectangles.flf"));

                Console.SetCursorPosition(43, 0);
                Console.WriteLine(_title, Color.Green);

                Console.WriteLine("User " + UserName, Color.GreenYellow);
                Console.WriteLine();
                Console.WriteLine(figlet.ToAscii("    CUSTOMERS"), ColorTranslator.FromHtml("#8AFFEF"));
                Console.WriteLine();
                Console.WriteLine("        ACCOUNT:", Color.GreenYellow);
                Console.WriteLine("        > Account Number :      " + accountNumber, Color.GreenYellow);
                Console.WriteLine("        There's not data referring to that account number in our database!", Color.Yellow);


            }



            // Both branches share this footer and the wait-for-Enter below.
            Console.SetCursorPosition(0, 29);
            Console.WriteLine(BankName + " - " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss"), Color.Yellow);
            Console.SetCursorPosition(60, 29);
            Console.WriteLine("F12 - Transmit | F1 - Help | F3 - Back | X - Access", Color.Yellow);

            Console.SetCursorPosition(0, 0);
            Console.SetCursorPosition(8, 18);
            // As in FoundCustomer, only this last positioning call takes effect: it parks the
            // cursor at the end of the footer row before waiting.
            Console.SetCursorPosition(Console.BufferWidth - 1, 29);
            Console.ReadLine();
            Misc.ProgressBar("Going back", 1, Color.Green);

            return "";
        }

        /// <summary>
        /// Loans submenu listing the search and the two deferral options. It returns the typed
        /// option line.
        /// </summary>
        public static string PrintLoan(string message = null)
        {
            Console.Clear();

            Colorful.Figlet figlet = new Figlet(FigletFont.Load("rectangles.flf"));

            // This menu prints the title at column 43 rather than 36.
            Console.SetCursorPosition(43, 0);
            Console.WriteLine(_title, Color.Green);

            string userMessage = "User " + UserName + " - Option: __";
            Console.WriteLine(userMessage, Color.GreenYellow);
            Console.WriteLine();


            Console.WriteLine(figlet.ToAscii("    LOANS"), ColorTranslator.FromHtml("#8AFFEF"));
            Console.WriteLine();
            Console.WriteLine("        SN - Search by Loan or Mortgage Number", Color.GreenYellow);
            Console.WriteLine("        MD - Mortgage Deferral Approval", Color.GreenYellow);
            Console.WriteLine("        LD - Loan Deferral Approval", Color.GreenYellow);
            Console.WriteLine("        EX - Exit (to main menu)", Color.GreenYellow);

            Console.SetCursorPosition(0, 28);
            Console.WriteLine(message, Color.OrangeRed);
            Console.SetCursorPosition(0, 29);
            Console.WriteLine(BankName + " - " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss"), Color.Yellow);
            Console.SetCursorPosition(60, 29);
            Console.WriteLine("F12 - Transmit | F1 - Help | F5 - Advanced", Color.Yellow);

            Console.SetCursorPosition(0, 0);
            Console.SetCursorPosition(userMessage.Length - 2, 1);
            return Console.ReadLine();
        }

        /// <summary>
        /// Reads a loan or mortgage number and delegates to FoundLoanMortgage. It returns an empty
        /// string.
        /// </summary>
        public static string PrintLoanMortgageSearchByAccountNumber(string message = null)
        {
            Console.Clear();

            Colorful.Figlet figlet = new Figlet(FigletFont.Load("rectangles.flf"));

            Console.SetCursorPosition(36, 0);
            Console.WriteLine(_title, Color.Green);

            Console.WriteLine("User " + UserName, Color.GreenYellow);

            Console.WriteLine();
            Console.WriteLine(figlet.ToAscii("    LOANS MORTGAGES"), ColorTranslator.FromHtml("#8AFFEF"));
            Console.WriteLine();
            Console.WriteLine("        Search by Loan or Mortgage Number", Color.GreenYellow);
            // 8 spaces plus "Loan or Mortgage Number : " (26 characters) gives the input column 34
            // used before ReadLine.
            Console.WriteLine("        Loan or Mortgage Number : ____ ____ __ _____", Color.GreenYellow);

            Console.SetCursorPosition(0, 28);
            Console.WriteLine(message, Color.OrangeRed);
            Console.SetCursorPosition(0, 29);
            Console.WriteLine(BankName + " - " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss"), Color.Yellow);
            Console.SetCursorPosition(60, 29);
            Console.WriteLine("F12 - Transmit | F1 - Help | F3 - Back | F5 - Advanced", Color.Yellow);

            Console.SetCursorPosition(0, 0);
            Console.SetCursorPosition(34, 12);
            string loanOrMortgageNumber = Console.ReadLine();


            Misc.ProgressBar("        Searching account", 10, Color.Green);
            FoundLoanMortgage(loanOrMortgageNumber);

            return "";
        }

        /// <summary>
        /// Like FoundAccount, but it accepts products of type LOAN or MORTGAGE and also prints the
        /// loan-specific columns.
        /// </summary>
        private static string FoundLoanMortgage(string loanOrMortgageNumber)
        {

            // Contract numbers are compared upper-cased with spaces removed. The type check
            // accepts either LOAN or MORTGAGE in any letter case. Only the first matching row is
            // shown.
            var product = Database.ProductsData.AsEnumerable().FirstOrDefault(x => x.Field<string>("ContractNumber").ToUpper().Replace(" ", "") == loanOrMortgageNumber.ToUpper().Replace(" ", "") && (x.Field<string>("ProductType").ToUpper() == "LOAN" || x.Field<string>("ProductType").ToUpper() == "MORTGAGE") );

            if (product != null)
            {
                Console.Clear();

                Colorful.Figlet figlet = new Figlet(FigletFont.Load("rectangles.flf"));

                Console.SetCursorPosition(36, 0);
                Console.WriteLine(_title, Color.Green);

                Console.WriteLine("User " + UserName, Color.GreenYellow);

                Console.WriteLine();
                Console.WriteLine(figlet.ToAscii("    LOANS MORTGAGES"), ColorTranslator.FromHtml("#8AFFEF"));

                Console.WriteLine();
                // The section heading is the product's own ProductType text, so it reads LOAN or
                // MORTGAGE in whatever casing the table stores.
                Console.WriteLine("        " + product["ProductType"]?.ToString() + ":", Color.GreenYellow);
                Console.WriteLine("        > Product Name   : " + product["ProductName"].ToString(), Color.GreenYellow);
                Console.WriteLine("        > Account Number : " + loanOrMortgageNumber, Color.GreenYellow);
                Console.WriteLine("        > Contract Date  : " + product["ContractDate"].ToString(), Color.GreenYellow);
                // Reads the column named "PaidAmount(loan)" as written; the parentheses are part
                // of the column name.
                Console.WriteLine("        > Current Balance: " + product["Balance"].ToString() + " - Paid Amount: " + product["PaidAmount(loan)"].ToString(), Color.GreenYellow);
                // Interest rate and remaining months come from the columns "InterestRate(loan)"
                // and "RemainingMonths(loan)". They are printed as stored, with no formatting.
                Console.WriteLine("        > Interest Rate  : " + product["InterestRate(loan)"].ToString() + " - Remaining Months: " + product["RemainingMonths(loan)"].ToString(), Color.GreenYellow);

                // The owner lookup is the same CustID match as in FoundAccount.
                var customer = Database.CustomerData.AsEnumerable().FirstOrDefault(x => x.Field<string>("CustID").ToUpper() == product["CustID"].ToString().ToUpper());

                Console.WriteLine();
                Console.WriteLine("        OWNER:", Color.LightBlue);
                Console.WriteLine("        > Document :      " + customer["CustomerIdentification"].ToString(), Color.LightBlue);
                Console.WriteLine("        > Full Name :     " + customer["FullName"].ToString(), Color.LightBlue);
                Console.WriteLine("        > Phone Number :  " + customer["PhoneNumber"].ToString(), Color.LightBlue);
                Console.WriteLine("        > Date of Birth : " + customer["DateOfBirth"].ToString(), Color.LightBlue);
                Console.WriteLine("        > Email :         " + customer["EmailAddress"].ToString(), Color.LightBlue);
                Console.WriteLine("        > User Name :     " + customer["UserName"].ToString(), Color.LightBlue);

            }
            else
            {
                Console.Clear();

                Colorful.Figlet figlet = new Figlet(FigletFont.Load("rectangles.flf"));

                Console.SetCursorPosition(43, 0);
                Console.WriteLine(_title, Color.Green);

                Console.WriteLine("User " + UserName, Color.GreenYellow);
                Console.WriteLine();
                Console.WriteLine(figlet.ToAscii("    LOANS MORTGAGES"), ColorTranslator.FromHtml("#8AFFEF"));
                Console.WriteLine();
                Console.WriteLine("        LOAN:", Color.GreenYellow);
                Console.WriteLine("        > Loan/Mortgage Number :      " + loanOrMortgageNumber, Color.GreenYellow);
                Console.WriteLine("        There's not data referring to that loan or mortgage number in our database!", Color.Yellow);


            }



            Console.SetCursorPosition(0, 29);
            Console.WriteLine(BankName + " - " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss"), Color.Yellow);
            Console.SetCursorPosition(60, 29);
            Console.WriteLine("F12 - Transmit | F1 - Help | F3 - Back | X - Access", Color.Yellow);

            Console.SetCursorPosition(0, 0);
            Console.SetCursorPosition(8, 18);
            // Parks the cursor at the last column of row 29 before waiting for Enter, overriding
            // the two positioning calls just before it.
            Console.SetCursorPosition(Console.BufferWidth - 1, 29);
            Console.ReadLine();
            Misc.ProgressBar("Going back", 1, Color.Green);

            return "";
        }

        /// <summary>
        /// Reads a loan number and a number of months, then checks that a LOAN product with that
        /// contract number exists. It prints a success resolution or an error, then waits for
        /// Enter. The shown code only reads the product row.
        /// </summary>
        public static string PrintDeferralLoan(string message = null)
        {
            Console.Clear();

            Colorful.Figlet figlet = new Figlet(FigletFont.Load("rectangles.flf"));

            Console.SetCursorPosition(43, 0);
            Console.WriteLine("Mainframe - Banking System", Color.Green);
            Console.WriteLine("User " + UserName, Color.GreenYellow);

            Console.WriteLine();
            Console.WriteLine(figlet.ToAscii("    DEFERRALS"), ColorTranslator.FromHtml("#8AFFEF"));
            Console.WriteLine();
            Console.WriteLine("        Loan to approve deferral:", Color.GreenYellow);
            // 8 spaces plus "Loan Number   :  " (17 characters) gives column 25, where the loan
            // number is read on row 12.
            Console.WriteLine("        Loan Number   :  ____ ____ __ _________", Color.GreenYellow);

            Console.SetCursorPosition(0, 28);
            Console.WriteLine(message, Color.OrangeRed);
            Console.SetCursorPosition(0, 29);
            Console.WriteLine(BankName + " - " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss"), Color.Yellow);
            Console.SetCursorPosition(60, 29);
            Console.WriteLine("F12 - Transmit | F1 - Help | F3 - Back | F5 - Advanced", Color.Yellow);

            Console.SetCursorPosition(0, 0);

            Console.SetCursorPosition(25, 12);
            string loanNumber = Console.ReadLine();

            // After the ReadLine above, the cursor is at the start of row 13, so this prompt lands
            // on row 13. Its text is also 25 characters before the "_", matching the cursor set
            // next.
            Console.WriteLine("        Time (months) :  _", Color.GreenYellow);
            Console.SetCursorPosition(25, 13);
            // The months value stays a string and is never parsed, so any text is accepted and
            // echoed back.
            string time = Console.ReadLine();


            Misc.ProgressBar("        Checking the Loan existence...", 1, Color.Yellow);


            // Unlike the general loan search, only products whose type is LOAN qualify here. A
            // mortgage number goes to the error branch.
            var product = Database.ProductsData.AsEnumerable().FirstOrDefault(x => x.Field<string>("ContractNumber").ToUpper().Replace(" ", "") == loanNumber.ToUpper().Replace(" ", "") && x.Field<string>("ProductType").ToUpper() == "LOAN");

            if (product != null)
            {
                Misc.ProgressBar("        Appliying Mortgage Deferral", 10, Color.Yellow);

                Console.WriteLine();
                // The typed months text is inserted verbatim. For example, typing "6" yields
                // "...for the next 6 months".
                Console.WriteLine("        > Resolution: The loan deferral was applied successfully for the next " + time + " months", Color.Green);
            }
            else
            {
                Console.WriteLine();
                Console.WriteLine("        ERROR", Color.Red);
                Console.WriteLine();
                Console.WriteLine("        > The provided loan number couldn't be found in the system!!!", Color.Red);
            }


            Console.ReadLine();

            return "";
        }

        /// <summary>
        /// Mortgage counterpart of PrintDeferralLoan: same two inputs, but the lookup requires
        /// ProductType MORTGAGE.
        /// </summary>
        public static string PrintDeferralMortgage(string message = null)
        {
            Console.Clear();

            Colorful.Figlet figlet = new Figlet(FigletFont.Load("rectangles.flf"));

            Console.SetCursorPosition(43, 0);
            Console.WriteLine("Mainframe - Banking System", Color.Green);
            Console.WriteLine("User " + UserName, Color.GreenYellow);

            Console.WriteLine();
            Console.WriteLine(figlet.ToAscii("    DEFERRALS"), ColorTranslator.FromHtml("#8AFFEF"));
            Console.WriteLine();
            Console.WriteLine("        Mortgage to approve deferral:", Color.GreenYellow);
            // 8 spaces plus "Mortgage Number:  " (18 characters) gives column 26, which is why
            // this screen reads its number one column further right than the loan screen.
            Console.WriteLine("        Mortgage Number:  ____ ____ __ _________", Color.GreenYellow);

            Console.SetCursorPosition(0, 28);
            Console.WriteLine(message, Color.OrangeRed);
            Console.SetCursorPosition(0, 29);
            Console.WriteLine(BankName + " - " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss"), Color.Yellow);
            Console.SetCursorPosition(61, 29);
            Console.WriteLine("F12 - Transmit | F1 - Help | F3 - Back | F5 - Advanced", Color.Yellow);

            Console.SetCursorPosition(0, 0);

            Console.SetCursorPosition(26, 12);
            string loanNumber = Console.ReadLine();

            // This prompt is printed on row 13, just as in the loan deferral screen, and months
            // are read at column 25.
            Console.WriteLine("        Time (months) :  _", Color.GreenYellow);
            Console.SetCursorPosition(25, 13);
            string time = Console.ReadLine();


            Misc.ProgressBar("        Checking the Mortgage existence...", 1, Color.Yellow);


            // Contract numbers are compared upper-cased and without spaces, and the product must
            // be of type MORTGAGE.
            var product = Database.ProductsData.AsEnumerable().FirstOrDefault(x => x.Field<string>("ContractNumber").ToUpper().Replace(" ", "") == loanNumber.ToUpper().Replace(" ", "") && x.Field<string>("ProductType").ToUpper() == "MORTGAGE");

            if (product != null)
            {
                Console.WriteLine();
                Misc.ProgressBar("        Appliying Mortgage Deferral", 10, Color.Yellow);

                Console.WriteLine();
                Console.WriteLine("        > Resolution: The mortgage deferral was applied successfully for the next " + time + " months", Color.Green);
            }
            else
            {
                Console.WriteLine("        ERROR", Color.Red);
                Console.WriteLine();
                Console.WriteLine("        > The provided loan number couldn't be found in the system!!!", Color.Red);
            }


            Console.ReadLine();

            return "";
        }

        /// <summary>
        /// Risk advisor submenu with a single search option. It returns the typed option line.
        /// </summary>
        public static string PrintRisk(string message = null)
        {
            Console.Clear();

            Colorful.Figlet figlet = new Figlet(FigletFont.Load("rectangles.flf"));

            Console.SetCursorPosition(43, 0);
            Console.WriteLine(_title, Color.Green);

            string userMessage = "User " + UserName + " - Option: __";
            Console.WriteLine(userMessage, Color.GreenYellow);
            Console.WriteLine();


            Console.WriteLine(figlet.ToAscii("    RISK ADVISOR"), ColorTranslator.FromHtml("#8AFFEF"));
            // Two banners are stacked here, so this menu's option list starts lower than in the
            // other menus.
            Console.WriteLine(figlet.ToAscii("    CENTRAL BANK"), ColorTranslator.FromHtml("#8AFFEF"));
            Console.WriteLine();
            Console.WriteLine("        SD - Search by Document", Color.GreenYellow);
            Console.WriteLine("        EX - Exit (to main menu)", Color.GreenYellow);

            Console.SetCursorPosition(0, 28);
            Console.WriteLine(message, Color.OrangeRed);
            Console.SetCursorPosition(0, 29);
            Console.WriteLine(BankName + " - " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss"), Color.Yellow);
            Console.SetCursorPosition(60, 29);
            Console.WriteLine("F12 - Transmit | F1 - Help | F5 - Advanced", Color.Yellow);


            Console.SetCursorPosition(0, 0);
            Console.SetCursorPosition(userMessage.Length - 2, 1);
            return Console.ReadLine();
        }

        /// <summary>
        /// Reads a customer document and delegates to FoundRisk, which prints the risk flag. It
        /// returns an empty string.
        /// </summary>
        public static string PrintRiskSearchByDoc(string message = null)
        {
            Console.Clear();

            Colorful.Figlet figlet = new Figlet(FigletFont.Load("rectangles.flf"));

            Console.SetCursorPosition(43, 0);
            Console.WriteLine(_title, Color.Green);

            Console.WriteLine("User " + UserName, Color.GreenYellow);

            Console.WriteLine();
            Console.WriteLine(figlet.ToAscii("    RISK ADVISOR"), ColorTranslator.FromHtml("#8AFFEF"));
            Console.WriteLine();
            Console.WriteLine("        Search by Document", Color.GreenYellow);
            // 8 spaces plus "Customer Document :   " (22 characters) gives the input column 30 on
            // row 12.
            Console.WriteLine("        Customer Document :   _________", Color.GreenYellow);

            Console.SetCursorPosition(0, 28);
            Console.WriteLine(message, Color.OrangeRed);
            Console.SetCursorPosition(0, 29);
            Console.WriteLine(BankName + " - " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss"), Color.Yellow);
            Console.SetCursorPosition(60, 29);
            Console.WriteLine("F12 - Transmit | F1 - Help | F3 - Back | F5 - Advanced", Color.Yellow);

            Console.SetCursorPosition(0, 0);
            Console.SetCursorPosition(30, 12);
            string customerDocument = Console.ReadLine();


            Misc.ProgressBar("        Searching customer", 10, Color.Magenta);
            FoundRisk(customerDocument);

            return "";
        }

        /// <summary>
        /// Prints the customer's risk flag from CustomerData for the given document. It then waits
        /// for Enter and returns an empty string.
        /// </summary>
        private static string FoundRisk(string customerDocument)
        {

            Console.Clear();

            Colorful.Figlet figlet = new Figlet(FigletFont.Load("rectangles.flf"));

            Console.SetCursorPosition(43, 0);
            Console.WriteLine("Mainframe - Banking System", Color.Green);
            Console.WriteLine("User " + UserName, Color.GreenYellow);

            Console.WriteLine();
            Console.WriteLine(figlet.ToAscii("    RISK ADVISOR"), ColorTranslator.FromHtml("#8AFFEF"));


            Console.WriteLine();
            Console.WriteLine("        CENTRAL BANK INFORMATION :", Color.GreenYellow);
            // The document line is printed before the lookup, so it appears even when no customer
            // matches.
            Console.WriteLine("        > Document :  " + customerDocument, Color.GreenYellow);
            // Exact match on CustomerIdentification, ignoring case, with no space stripping.
            var customer = Database.CustomerData.AsEnumerable().FirstOrDefault(x => x.Field<string>("CustomerIdentification").ToUpper() == customerDocument.ToUpper());
            // When no customer matches, no resolution line is printed at all; the screen shows
            // only the document and the footer.
            if (customer != null)
            {
                // The Risk value goes through Convert.ToBoolean, so the column may hold a boolean
                // or the text "True"/"False". A true value selects the high-risk message.
                if (Convert.ToBoolean(customer["Risk"]) == true)
                {
                    Console.WriteLine("        > Resolution:  Customer with document " + customerDocument + " have a high risk identified!!!!", Color.OrangeRed);
                }
                else
                {
                    Console.WriteLine("        > Resolution:  Customer with document " + customerDocument + " have no risk recognized", Color.GreenYellow);
                }
            }



            Console.SetCursorPosition(0, 29);
            Console.WriteLine(BankName + " - " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss"), Color.Yellow);
            Console.SetCursorPosition(60, 29);
            Console.WriteLine("F12 - Transmit | F1 - Help | F3 - Back | X - Access", Color.Yellow);

            Console.SetCursorPosition(0, 0);
            Console.SetCursorPosition(8, 18);
            // Unlike the other detail views, the cursor is not moved to the end of the footer; the
            // wait for Enter starts at column 8 of row 18.
            Console.ReadLine();
            Misc.ProgressBar("Going Back", 1, Color.Yellow);

            return "";
        }

        /// <summary>
        /// Shows a static information screen with product and contact text, then returns whatever
        /// the user types.
        /// </summary>
        public static string About(string message = null)
        {
            Console.Clear();

            Colorful.Figlet figlet = new Figlet(FigletFont.Load("rectangles.flf"));

            Console.SetCursorPosition(36, 0);
            Console.WriteLine(_title, Color.Green);

            // This header has no "__" input slot.
            string userMessage = "Username " + UserName;
            Console.WriteLine(userMessage, Color.GreenYellow);
            Console.WriteLine();


            Console.WriteLine(figlet.ToAscii("    ABOUT"), ColorTranslator.FromHtml("#8AFFEF"));
            Console.WriteLine();
            Console.WriteLine("        MAINFRAME TERMINAL EMULATOR", Color.GreenYellow);
            Console.WriteLine();
            Console.WriteLine("        Version 1.1 - 6th of May 2020", Color.LawnGreen);
            Console.WriteLine("        Jordan Blake - Presales Engineer", Color.LawnGreen);
            Console.WriteLine("        Contact: jordan.blake@demo.example", Color.Aqua);
            

            Console.SetCursorPosition(0, 28);
            Console.WriteLine(message, Color.OrangeRed);
            Console.SetCursorPosition(0, 29);
            Console.WriteLine(BankName + " - " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss"), Color.Yellow);
            Console.SetCursorPosition(60, 29);
            Console.WriteLine("F12 - Transmit | F1 - Help | F5 - Advanced", Color.Yellow);



            Console.SetCursorPosition(0, 0);
            // The cursor goes two columns before the end of the header line, which here falls
            // inside the displayed user name rather than on an input placeholder.
            Console.SetCursorPosition(userMessage.Length - 2, 1);
            return Console.ReadLine();
        }


    }
}
