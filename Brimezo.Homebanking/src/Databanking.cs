/*
 * Downloads account turnovers from an internet-banking service over HTTPS and adds them to a
 * BankStatement. ReadVypis runs the steps in order: it gets a session cookie, logs in through a
 * dialog, loads the account list, lets the user pick an account and date range, then selects and
 * lists each chosen account. Every request goes through HttpMethod, which sends the cookie stored
 * in FSession. IsOK parses each response and either stores the result node list in FResult for the
 * next parser or fills the two error lists. Any failure shows the collected errors through
 * ShowHBError and returns false. Only the fully successful path logs out.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Brimezo.GUI;
using Brimezo.GUI.Controls;
using Brimezo.GUI.Forms;
using Brimezo.Homebanking.Structures;
using Brimezo.SystemUtils;
using System.Xml;
using System.Globalization;
using Brimezo.Resources;

namespace Brimezo.Homebanking
{
	/// <summary>
	/// All state lives in the fields below and is shared by every step. A single instance carries
	/// one session from login to logout.
	/// </summary>
	internal sealed class Databanking
	{
        /// <summary>
        /// Holds the server's process errors, or the single local message set by OwnError. IsOK
        /// clears it on every response.
        /// </summary>
        private List<string> FProcessErrors = new List<string>();
        /// <summary>
        /// Filled only from checker elements of a server error. OwnError leaves it untouched, so a
        /// local message can appear together with checker errors from an earlier response.
        /// </summary>
        private List<string> FCheckerErrors = new List<string>();
        /// <summary>
        /// GetAccountList rebuilds this list. Its order matches the combo entries that follow the
        /// "all accounts" entry.
        /// </summary>
        private List<BankAccount> FAccountList = new List<BankAccount>();
        /// <summary>
        /// The session cookie value. HttpMethod sets it only when ReadCookie is true and the
        /// response passes IsOK.
        /// </summary>
        private string FSession;
        private bool FLoggedIn;
        private bool FInitialized;
        /// <summary>
        /// The children of the latest result element. Every successful IsOK overwrites it, so
        /// GetAccountList and UpdateVypis must read it right after the request whose response they
        /// want.
        /// </summary>
        private XmlNodeList FResult;

        #region Private Methods

        /// <summary>
        /// Builds a single warning text: first a heading and the checker errors, then a heading and
        /// the process errors. Example: checker error A and process error B give heading, A, blank
        /// line, heading, B. If both lists are empty, the message body is empty.
        /// </summary>
        private void ShowHBError()
        {
            string errMsg = "";
            string aux = "";

            if (FCheckerErrors.Count > 0) errMsg = "Nesprávne zadané hodnoty:\n\r";
            for (int i = 0; i < FCheckerErrors.Count; i++) errMsg += FCheckerErrors[i] + "\n\r";

            if (FProcessErrors.Count > 0)
            {
                // The extra line break separates the two sections only when a checker section
                // comes before it.
                if (FCheckerErrors.Count > 0) aux = "\n\r";
                aux += "Chyby spracovania: \n\r";
            }
            for (int i = 0; i < FProcessErrors.Count; i++) aux += FProcessErrors[i] + "\n\r";

            errMsg += aux;
            Messages.ShowMessage(ResHelper.GetString("databanking.errors"), MessageInfoType.Warning, errMsg, string.Empty);
        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>
        /// Drives the whole download and returns true only when every step succeeds. Each failure
        /// closes the progress gauge before showing errors, so the dialog and the gauge never stay
        /// open together.
        /// </summary>
        public bool ReadVypis(BankStatement AData)
        {
            Gauge G = new Gauge();
            // The gauge gets three steps, matching the three Tick calls that follow: session,
            // login and account list.
            G.ShowSingle("Inicializácia session...", 3, "Služba Databanking");
            FInitialized = InitializeSession();
            if (!FInitialized)
            {
                G.Close();
                ShowHBError();
                return false;
            }
            G.Tick();

            G.ProgressText = "Prihlásenie do služby Databanking...";
            FLoggedIn = Login();
            if (!FLoggedIn)
            {
                G.Close();
                ShowHBError();
                return false;
            }
            G.Tick();

            G.ProgressText = "Načítavanie zoznamu dostupných bankových účtov...";
            if (!GetAccountList())
            {
                G.Close();
                ShowHBError();
                return false;
            }
            G.Tick();

            frmSLSP_Accounts F = new frmSLSP_Accounts();
            NaplnComboUcty(F.cmbUcet);
            // Index 0 is the "all accounts" entry that NaplnComboUcty adds first, so the default
            // choice downloads every account.
            F.cmbUcet.SelectedIndex = 0;
            G.Close(); G = null;

            string UcetID = "-1";
            DateTime Od, Do;
            if (F.ShowDialog() == DialogResult.OK)
            {
                // The "all accounts" item carries -1, which becomes the string "-1", the value
                // NacitajObraty treats as every account.
                UcetID = Convert.ToString(F.cmbUcet.ItemData);
                Od = F.txtOd.DateTime;
                Do = F.txtDo.DateTime;
            }
            else
            {
                // A cancelled dialog is reported like any other failure, and nothing is
                // downloaded.
                OwnError("Načítavanie výpisu prerušené užívateľom.");
                ShowHBError();
                F = null;
                return false;
            }
            F = null;

            // On failure the method returns here without calling TryLogOut.
            if (!NacitajObraty(UcetID, Od, Do, AData))
            {
                ShowHBError();
                return false;
            }
            // The logout result is ignored. The success message is shown even if the logout
            // request fails.
            TryLogOut();
            Messages.ShowMessage("databanking.success", MessageInfoType.Info);
            return true;
        }

        /// <summary>
        /// Does nothing unless a login succeeded. FLoggedIn is reset even when the logout request
        /// fails.
        /// </summary>
        private void TryLogOut()
        {
            string html = "";
            if (!FLoggedIn) return;
            HttpMethod("GET", "https://ib.slsp.sk/ebanking/logout/ibxlogoutyes.xml", ref html, true, false);
            FLoggedIn = false;
        }

        /// <summary>
        /// Downloads either one account or all of them into the same BankStatement. Example: with
        /// three accounts and AID "-1", the total bar has a maximum of 3 and each account ticks
        /// twice, once after select and once after listing. The loop stops at the first failing
        /// account, and items already added to AData stay there.
        /// </summary>
        private bool NacitajObraty(string AID, DateTime Od, DateTime Do, BankStatement AData)
        {
            Gauge G = new Gauge();
            int Max = 1;
            if (AID == "-1") Max = FAccountList.Count;

            G.ShowTotal("Spracovanie účtu", "Celkom spracované", 2, Max, "DATABANKING: načítavanie výpisu z bankových účtov");
            if (AID != "-1")
            {
                if (!SetAccount(AID)) { G.Close(); return false; }
                G.Tick();
                if (!ReadList(AID, Od, Do, AData)) { G.Close(); return false; }
                G.Tick(); G.TickTotal();
            }
            else
            {
                for (int i = 0; i < FAccountList.Count; i++)
                {
                    if (!SetAccount(FAccountList[i].Account_ID)) { G.Close(); return false; }
                    G.Tick();
                    if (!ReadList(FAccountList[i].Account_ID, Od, Do, AData)) { G.Close(); return false; }
                    G.Tick(); G.TickTotal();
                }
            }
            G.Close(); G = null;
            return true;
        }

        /// <summary>
        /// Requests the turnover listing of the currently selected account between Od and Do. The
        /// dates are formatted with ToShortDateString, so the current culture sets their format.
        /// The remaining query parameters are fixed filter flags.
        /// </summary>
        private bool ReadList(string AID, DateTime Od, DateTime Do, BankStatement AData)
        {
            string html = "";
            bool isOK = false;
            string URL = "https://ib.slsp.sk/ebanking/accto/ibxtofilter.xml" +
                          "?no_f_no_do="+Do.ToShortDateString()+
                          "&no_f_no_od="+Od.ToShortDateString()+
                          "&no_s_how_much=showall&no_f_predcislo=&no_f_cislo=&no_f_banka=&no_f_vs=&no_f_ks="+
                          "&no_f_ss=&no_f_amount1=1&no_f_amount2=9999999999999999&no_s_type=&no_c_poplatky=1&dir="+
                          "&no_s_amounts=amntgteq&no_c_karty=1&no_c_ebprik=1&no_c_ostatne=1&no_c_kreditne=1"+
                          "&no_c_debetne=1&no_c_zps=1&no_c_tps=1&no_c_prior=1&currency=all";
            if (HttpMethod("GET", URL, ref html, true, false)) isOK = IsOK(html);
            else { OwnError("Chyba komunikácie (READ_LIST) "); return false; }
            // Short-circuit order matters here. UpdateVypis runs only after IsOK has put this
            // listing into FResult.
            return isOK && UpdateVypis(AData);
        }

        /// <summary>
        /// Walks FResult. A ref_account node sets the statement's global account, so when all
        /// accounts are read, the last account processed wins. Each turnover node becomes one
        /// BankStatementItem. The method always returns true, and a malformed number or date makes
        /// Convert throw instead.
        /// </summary>
        private bool UpdateVypis(BankStatement AData)
        {
            // This copy of the en-US format uses "." as the decimal separator, so "1234.56" parses
            // the same on any machine culture.
            NumberFormatInfo NFI = new CultureInfo("en-US", false).NumberFormat;
            NFI.NumberDecimalSeparator = ".";
            for (int i = 0; i < FResult.Count; i++)
            {
                if (FResult[i].Name == "ref_account")
                {
                    for (int j = 0; j < FResult[i].ChildNodes.Count; j++)
                    {
                        string NodeName = FResult[i].ChildNodes[j].Name;
                        string NodeText = FResult[i].ChildNodes[j].InnerText;
                        switch (NodeName)
                        {
                            case "account-prefix":
                                AData.GlobalAccount.Prefix = NodeText; break;
                            case "account-number":
                                AData.GlobalAccount.Number = NodeText; break;
                            case "bank-code":
                                AData.GlobalAccount.BankCode = NodeText; break;
                        }
                    }
                }
                if (FResult[i].Name == "turnovers")
                {
                    for (int j = 0; j < FResult[i].ChildNodes.Count; j++)
                    {
                        if (FResult[i].ChildNodes[j].Name == "turnover")
                        {
                            BankStatementItem item = new BankStatementItem();
                            // Every turnover element must carry a transId attribute, because its
                            // text becomes the item ID.
                            item.ID = FResult[i].ChildNodes[j].Attributes["transId"].InnerText;
                            XmlNode transNode = FResult[i].ChildNodes[j];
                            for (int k = 0; k < transNode.ChildNodes.Count; k++)
                            {
                                string NodeName = transNode.ChildNodes[k].Name;
                                string NodeText = transNode.ChildNodes[k].InnerText;
                                switch (NodeName)
                                {
                                    case "amount":
                                        {
                                            // The sign of the amount sets the direction and the
                                            // stored value is made positive. Example: "-125.50"
                                            // gives Debet with 125.50, "80" gives Credit with 80,
                                            // and "0" gives Debet, because only values above zero
                                            // count as credit.
                                            item.DomesticValue = Convert.ToDecimal(NodeText, NFI);
                                            if (item.DomesticValue > 0) item.Direction = Enumerates.eBankDirection.Credit;
                                            else item.Direction = Enumerates.eBankDirection.Debet;
                                            item.DomesticValue = Math.Abs(item.DomesticValue);
                                            break;
                                        }
                                    case "trans-date":
                                        // The transaction date is parsed under the current
                                        // culture, not with NFI.
                                        item.StatementDate = Convert.ToDateTime(NodeText); break;
                                    case "counter-prefix":
                                        item.AccountNumber.Prefix = NodeText; break;
                                    case "counter-account":
                                        item.AccountNumber.Number = NodeText; break;
                                    case "counter-bank":
                                        item.AccountNumber.BankCode = NodeText; break;
                                    case "counter-name":
                                        item.AccountName = NodeText; break;
                                    case "constant-symb":
                                        item.ConstantSymbol = NodeText; break;
                                    case "variable-symb":
                                        item.VariableSymbol = NodeText; break;
                                    case "spec-symb":
                                        item.SpecificSymbol = NodeText; break;
                                    case "description":
                                        item.Description = NodeText; break;
                                    case "note":
                                        item.AddInformation = NodeText; break;
                                    case "rate":
                                        {
                                            // An empty rate is stored as zero instead of failing
                                            // the conversion.
                                            if (NodeText == "") NodeText = "0.00";
                                            item.CurrencyRate = Convert.ToDecimal(NodeText, NFI); break;
                                        }
                                    case "currency":
                                        item.CurrencyCode = NodeText; break;
                                }
                            }
                            // Items are appended in the order the turnovers appear in the
                            // response.
                            AData.AddItem(item);
                        }
                    }
                }
            }
            // Recalculate runs once per listing, after all of its items have been added.
            AData.Recalculate();
            return true;
        }

        /// <summary>
        /// Makes AID the server-side current account, which must happen before ReadList. When no
        /// entry in FAccountList has that ID, the default struct supplies null strings, and these
        /// are sent as empty parameters.
        /// </summary>
        private bool SetAccount(string AID)
        {
            BankAccount bankAccount = new BankAccount();
            string html = "";

            for (int i = 0; i < FAccountList.Count; i++)
            {
                if (FAccountList[i].Account_ID == AID)
                {
                    bankAccount = FAccountList[i];
                    break;
                }
            }
            
            // Each value is URI-escaped, and a null is replaced with an empty string so that
            // EscapeDataString never receives null.
            string URL = "https://ib.slsp.sk/ebanking/accinfo/ibxaccinfo.xml?uid=" + Uri.EscapeDataString(AID ?? "") +
                         "&utyp=" + Uri.EscapeDataString(bankAccount.Account_Type ?? "") +
                         "&ucis=" + Uri.EscapeDataString(bankAccount.Account_Number ?? "") +
                         "&uprcis=" + Uri.EscapeDataString(bankAccount.Account_Prefix ?? "");

            if (HttpMethod("GET", URL, ref html, true, false))
            {
                return IsOK(html);
            }
            // The error text carries the account number, which is empty when the ID was not found.
            OwnError("Chyba komunikácie (SET_ACCOUNT) " + bankAccount.Account_Number);
            return false;
        }

        /// <summary>
        /// Fills the account picker. The first item is "all accounts" with data -1. Each account
        /// follows as "prefix-number [web name]" with its ID as data.
        /// </summary>
        private void NaplnComboUcty(ComboboxEx Cmb)
        {
            Cmb.Properties.Items.Clear();
            Cmb.AddItem("Všetky účty", -1);
            for (int i = 0; i < FAccountList.Count; i++)
            {
                string Prefix = FAccountList[i].Account_Prefix + "-" + FAccountList[i].Account_Number;
                string Name = Prefix + " [" + FAccountList[i].Account_Name_www + "]";
                Cmb.AddItem(Name, FAccountList[i].Account_ID);
            }
        }

        /// <summary>
        /// Replaces the process errors with this one message. Checker errors are kept, so
        /// ShowHBError may show both.
        /// </summary>
        private void OwnError(string Msg)
        {
            FProcessErrors.Clear();
            FProcessErrors.Add(Msg);
        }

        /// <summary>
        /// Succeeds only when the index request passes IsOK and a cookie has been captured.
        /// FSession is reset first, so a cookie from an earlier session never counts as success.
        /// </summary>
        private bool InitializeSession()
        {
            string html = "";
            FSession = "";
            // No cookie is sent (UseInternalCookie false), but the reply's cookie is read
            // (ReadCookie true).
            if (HttpMethod("GET", "https://ib.slsp.sk/ebanking/ibxindex.xml", ref html, false, true))
            {
                return FSession != "";
            }
            return false;
        }

        /// <summary>
        /// Asks for the client ID and secret, then sends the login request with the session cookie.
        /// Cancelling the dialog is reported as an error.
        /// </summary>
        private bool Login()
        {
            string html = "";
            string pass = "", cert = "";
            frmSLSP_Login F = new frmSLSP_Login();
            if (F.ShowDialog() == DialogResult.OK)
            {
                    // With type 1 the text goes into autc, and with type 2 it goes into pwd. Any
                    // other type sends both empty.
                    int Typ = Convert.ToInt32(F.rgTyp.EditValue);
                    switch (Typ)
                    {
                        case 1:
                            pass = F.txtHeslo.Text; cert = ""; break;
                        case 2:
                            pass = ""; cert = F.txtHeslo.Text; break;
                    }

                    string URL = "https://ib.slsp.sk/ebanking/login/ibxlogin.xml"+
                                 "?user_id="+Uri.EscapeDataString(F.txtIDKlienta.Text)+
                                 "&tap="+F.rgTyp.EditValue+
                                 "&autc="+Uri.EscapeDataString(pass)+
                                 "&ac="+
                                 "&pwd="+Uri.EscapeDataString(cert)+
                                 "&lng2=sk";
                    // The login counts as successful only when the response parses to a result
                    // element.
                    if (HttpMethod("GET", URL, ref html, true, false)) return IsOK(html);
                    OwnError("Chyba komunikácie (LOGIN)");
                    return false;
            }
            OwnError("Práca s Databankingom prerušená užívateľom!");
            return false;
        }

        /// <summary>
        /// Rebuilds FAccountList from the account-list response. It returns true only when at least
        /// one account was read. An OK response with no accounts returns false with empty error
        /// lists.
        /// </summary>
        private bool GetAccountList()
        {
            NumberFormatInfo NFI = new CultureInfo("en-US", false).NumberFormat;
            NFI.NumberDecimalSeparator = ".";
            string html = "";
            // The list is cleared first, so a failed call leaves it empty rather than stale.
            FAccountList.Clear();

            string URL = "https://ib.slsp.sk/ebanking/accounts/ibxaccounts.xml";
            if (HttpMethod("GET", URL, ref html, true, false))
            {
                if (IsOK(html))
                {
                    // Every child of the result element is scanned, and each account-data child
                    // becomes one BankAccount.
                    for (int i = 0; i < FResult.Count; i++)
                    {
                        XmlNode itemNode = FResult.Item(i);
                        for (int j = 0; j < itemNode.ChildNodes.Count;j++)
                        {
                            if (itemNode.ChildNodes.Item(j).Name == "account-data")
                            {
                                XmlNode accNode = itemNode.ChildNodes.Item(j);
                                BankAccount itemBA = new BankAccount();
                                for (int k = 0; k < accNode.ChildNodes.Count; k++)
                                {
                                    string NodeName = accNode.ChildNodes.Item(k).Name;
                                    string NodeText = accNode.ChildNodes.Item(k).InnerText;
                                    switch (NodeName)
                                    {
                                        case "account-id":
                                            itemBA.Account_ID = NodeText; break;
                                        case "account-iban":
                                            itemBA.Account_IBAN = NodeText; break;
                                        case "account-type":
                                            itemBA.Account_Type = NodeText; break;
                                        case "account-name":
                                            itemBA.Account_Name = NodeText; break;
                                        case "account-name-www":
                                            itemBA.Account_Name_www = NodeText; break;
                                        case "account-prefix":
                                            itemBA.Account_Prefix = NodeText; break;
                                        case "account-number":
                                            itemBA.Account_Number = NodeText; break;
                                        case "currency":
                                            itemBA.Account_Currency = NodeText; break;
                                        case "balance":
                                            {
                                                // An empty numeric field is stored as zero. The same
                                                // rule applies to every amount field below.
                                                if (NodeText == "") NodeText = "0.00";
                                                itemBA.Balance = Convert.ToDecimal(NodeText, NFI); break;
                                            }
                                        case "min-balance":
                                            {
                                                if (NodeText == "") NodeText = "0.00";
                                                itemBA.Min_Balance = Convert.ToDecimal(NodeText, NFI); break;
                                            }
                                        case "disp_balance_eur":
                                            {
                                                if (NodeText == "") NodeText = "0.00";
                                                itemBA.Disp_Balance_Eur = Convert.ToDecimal(NodeText, NFI); break;
                                            }
                                        case "rate":
                                            {
                                                if (NodeText == "") NodeText = "0.00";
                                                itemBA.Rate = Convert.ToDecimal(NodeText, NFI); break;
                                            }
                                        case "disponible-balance":
                                            {
                                                if (NodeText == "") NodeText = "0.00";
                                                itemBA.Disponible_Balance = Convert.ToDecimal(NodeText, NFI); break;
                                            }
                                        case "prohibitions":
                                            {
                                                if (NodeText == "") NodeText = "0.00";
                                                itemBA.Prohibitions = Convert.ToDecimal(NodeText, NFI); break;
                                            }
                                        case "pledge":
                                            {
                                                if (NodeText == "") NodeText = "0.00";
                                                itemBA.Pledge = Convert.ToDecimal(NodeText, NFI); break;
                                            }
                                        case "rezervations":
                                            {
                                                if (NodeText == "") NodeText = "0.00";
                                                itemBA.Rezervations = Convert.ToDecimal(NodeText, NFI); break;
                                            }
                                        case "blocking":
                                            {
                                                if (NodeText == "") NodeText = "0.00";
                                                itemBA.Blocking = Convert.ToDecimal(NodeText, NFI); break;
                                            }
                                        case "date":
                                            // Both dates use Convert.ToDateTime under the current
                                            // culture.
                                            itemBA.Date_Balance = Convert.ToDateTime(NodeText); break;
                                        case "last-turnover":
                                            itemBA.Last_TurnOver = Convert.ToDateTime(NodeText); break;
                                    }
                                }
                                FAccountList.Add(itemBA);
                            }
                        }

                    }
                    return FAccountList.Count > 0;
                }
                return false;
            }
            OwnError("Chyba komunikácie (GET_ACCOUNT_LIST)");
            return false;
        }

        /// <summary>
        /// Parses a response and decides success. The first child of the root named result or error
        /// wins. A result stores its children in FResult, and an error fills the error lists
        /// through ProcessErrors. Both error lists are cleared first, so only the latest response
        /// is reported.
        /// </summary>
        private bool IsOK(string AData)
        {
            FCheckerErrors.Clear();
            FProcessErrors.Clear();
            XmlDocument XMLDoc = new XmlDocument();
            // With a null resolver, no external DTDs or entities are fetched while the text loads.
            XMLDoc.XmlResolver = null;
            XMLDoc.LoadXml(AData);
            for (int i = 0; i < XMLDoc.DocumentElement.ChildNodes.Count; i++)
            {
                if (XMLDoc.DocumentElement.ChildNodes.Item(i).Name == "result")
                {
                    FResult = XMLDoc.DocumentElement.ChildNodes.Item(i).ChildNodes;
                    return true;
                }
                else if (XMLDoc.DocumentElement.ChildNodes.Item(i).Name == "error")
                {
                    ProcessErrors(XMLDoc.DocumentElement.ChildNodes.Item(i).ChildNodes);
                    return false;
                }
            }
            // The response had neither element, so one generic process error is recorded.
            FProcessErrors.Clear();
            FProcessErrors.Add("Neznáma chyba pri práci s Databankingom.");
            return false; 
        }

        /// <summary>
        /// Takes the text of the first child of each checker and process element. Elements with any
        /// other name are ignored.
        /// </summary>
        private void ProcessErrors(XmlNodeList AList)
        {
            FCheckerErrors.Clear();
            FProcessErrors.Clear();
            for (int i = 0; i < AList.Count; i++)
            {
                if (AList.Item(i).Name == "checker") 
                    FCheckerErrors.Add(AList.Item(i).ChildNodes.Item(0).InnerText);
                if (AList.Item(i).Name == "process")
                    FProcessErrors.Add(AList.Item(i).ChildNodes.Item(0).InnerText);
            }
        }

        /// <summary>
        /// Sends one request and returns the body in AData. A true result means only that the
        /// transfer worked, and callers check the content with IsOK. URI, web and IO failures
        /// become an OwnError message with the URL, and the method returns false.
        /// </summary>
        private bool HttpMethod(string AMethod, string AURL, ref string AData, bool UseInternalCookie, bool ReadCookie)
        {
            HttpWebResponse response = null;
            StreamReader reader = null;
            string s = "";

            try
            {
                HttpWebRequest request;
                request = (HttpWebRequest)WebRequest.Create(AURL);
                // The stored session cookie goes out only when UseInternalCookie is true.
                // InitializeSession sends none.
                if (UseInternalCookie) request.Headers.Add("Cookie", FSession);
                request.Method = AMethod;

                // GetResponse throws WebException for a non-success status, and the catch below
                // turns it into a false return.
                response = (HttpWebResponse)request.GetResponse();
                if (UseInternalCookie) response.Headers.Add("Set-Cookie", FSession);

                Stream responseStream = response.GetResponseStream();
                reader = new StreamReader(responseStream);
                AData = "";
                // Lines are joined with no separators, and the final null adds nothing. Example:
                // the lines "<a>", "<b/>", "</a>" become "<a><b/></a>".
                s = reader.ReadLine();
                AData = s;

                while (s != null)
                {
                    s = reader.ReadLine();
                    AData += s;
                }

                // IsOK is called here, so it also clears the error lists and sets FResult for this
                // response.
                if (ReadCookie && IsOK(AData))
                {
                    // The response's Set-Cookie value is cut by CDItem with index 1 and ";" as
                    // delimiter, and the result becomes the session cookie.
                    FSession = response.GetResponseHeader("Set-Cookie").ToString();
                    FSession = FSession.CDItem(1, ";");
                }

            }
            catch (UriFormatException) { OwnError("Požadovaná URL je nesprávne vytvorená. [" + AURL + "]"); return false; }
            catch (WebException) { OwnError("Požadovaná URL nebola nájdená. [" + AURL + "]"); return false; }
            catch (IOException) { OwnError("Požadovaná URL nemôže byť obnovená. [" + AURL + "]"); return false; }
            finally 
            {
                // The response and the reader are closed whether the request succeeded or threw.
                if (response != null) response.Close(); 
                if (reader != null) reader.Close();
            }
            return true;
        }
        #endregion Public Methods
	}
}
