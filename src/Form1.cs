/*
 * Runs a guided drill on three shop word problems, each solved as two multiplications and a
 * subtraction. The constructor loads one flat word list, and Form1_Load puts the form in demo mode
 * behind a large notice button. Button2_Click reveals the start button, and Button1_Click then
 * loops once per problem: it shows the text, fills three schema labels and calls domande. domande
 * asks ten fixed questions, each through ControllaRisposta, passing the expected answer and the
 * prompt in the fields giusto and quesito. The offset giri and the index problema select the
 * current problem, PUNTI and ERRORE count across all problems, and after the third problem the
 * application ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace _3_operazioniSpesaT
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : Form
    {
        /// <summary>
        /// Dispose disposes this container only when it is not null.
        /// </summary>
        private IContainer components;
        [AccessedThroughProperty("lbSchema1")]
        private Label _lbSchema1;
        [AccessedThroughProperty("lbSchema2")]
        private Label _lbSchema2;
        [AccessedThroughProperty("lbSchema3")]
        private Label _lbSchema3;
        [AccessedThroughProperty("Button1")]
        private Button _Button1;
        [AccessedThroughProperty("Label4")]
        private Label _Label4;
        [AccessedThroughProperty("Label5")]
        private Label _Label5;
        [AccessedThroughProperty("Label6")]
        private Label _Label6;
        [AccessedThroughProperty("Label7")]
        private Label _Label7;
        [AccessedThroughProperty("Label1")]
        private Label _Label1;
        [AccessedThroughProperty("btnEsco")]
        private Button _btnEsco;
        [AccessedThroughProperty("Label2")]
        private Label _Label2;
        [AccessedThroughProperty("Label3")]
        private Label _Label3;
        [AccessedThroughProperty("Label8")]
        private Label _Label8;
        [AccessedThroughProperty("Label9")]
        private Label _Label9;
        [AccessedThroughProperty("Button2")]
        private Button _Button2;
        /// <summary>
        /// The finally block makes base.Dispose run even when components.Dispose throws.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        /// <summary>
        /// Creates and places every control while layout is suspended; the hidden ones are shown
        /// later by the click handlers. The buttons are assigned through their properties, so their
        /// setters attach the Click handlers here. Button2 is added to Controls first and so sits
        /// at the front of the z-order, covering the controls beneath it until Button2_Click hides
        /// it.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.lbSchema1 = new Label();
            this.lbSchema2 = new Label();
            this.lbSchema3 = new Label();
            this.Button1 = new Button();
            this.Label4 = new Label();
            this.Label5 = new Label();
            this.Label6 = new Label();
            this.Label7 = new Label();
            this.Label1 = new Label();
            this.btnEsco = new Button();
            this.Label2 = new Label();
            this.Label3 = new Label();
            this.Label8 = new Label();
            this.Label9 = new Label();
            this.Button2 = new Button();
            this.SuspendLayout();
            this.lbSchema1.AutoSize = true;
            this.lbSchema1.BackColor = Color.Snow;
            this.lbSchema1.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbSchema1.Location = new Point(135, 137);
            this.lbSchema1.Margin = new Padding(8, 0, 8, 0);
            this.lbSchema1.Name = "lbSchema1";
            this.lbSchema1.Size = new Size(95, 31);
            this.lbSchema1.TabIndex = 0;
            this.lbSchema1.Text = "Label1";
            this.lbSchema1.Visible = false;
            this.lbSchema2.AutoSize = true;
            this.lbSchema2.BackColor = Color.MistyRose;
            this.lbSchema2.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbSchema2.Location = new Point(146, 324);
            this.lbSchema2.Margin = new Padding(8, 0, 8, 0);
            this.lbSchema2.Name = "lbSchema2";
            this.lbSchema2.Size = new Size(95, 31);
            this.lbSchema2.TabIndex = 1;
            this.lbSchema2.Text = "Label2";
            this.lbSchema2.Visible = false;
            this.lbSchema3.AutoSize = true;
            this.lbSchema3.BackColor = Color.MistyRose;
            this.lbSchema3.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbSchema3.Location = new Point(146, 538);
            this.lbSchema3.Margin = new Padding(8, 0, 8, 0);
            this.lbSchema3.Name = "lbSchema3";
            this.lbSchema3.Size = new Size(95, 31);
            this.lbSchema3.TabIndex = 2;
            this.lbSchema3.Text = "Label3";
            this.lbSchema3.Visible = false;
            this.Button1.Location = new Point(274, 314);
            this.Button1.Margin = new Padding(8, 7, 8, 7);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(597, 314);
            this.Button1.TabIndex = 3;
            this.Button1.Text = "             PROGETTO RHODA\r\n\r\nTI PROPONGO UN PROBLEMA A TRE OPERAZIONI\r\n\r\nSU SCHEMI LOGICI TOP DOWN\r\n\r\n          CLICCA";
            this.Button1.UseVisualStyleBackColor = true;
            this.Label4.AutoSize = true;
            this.Label4.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label4.ForeColor = Color.DarkOliveGreen;
            this.Label4.Location = new Point(79, 692);
            this.Label4.Margin = new Padding(8, 0, 8, 0);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(136, 24);
            this.Label4.TabIndex = 4;
            this.Label4.Text = " label4ERRORI";
            this.Label4.Visible = false;
            this.Label5.AutoSize = true;
            this.Label5.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label5.Location = new Point(724, 278);
            this.Label5.Margin = new Padding(8, 0, 8, 0);
            this.Label5.Name = "Label5";
            this.Label5.Size = new Size(140, 24);
            this.Label5.TabIndex = 5;
            this.Label5.Text = "label5-22 demo";
            this.Label5.Visible = false;
            this.Label6.AutoSize = true;
            this.Label6.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label6.Location = new Point(630, 676);
            this.Label6.Margin = new Padding(8, 0, 8, 0);
            this.Label6.Name = "Label6";
            this.Label6.Size = new Size(133, 24);
            this.Label6.TabIndex = 6;
            this.Label6.Text = "Label6-32punti";
            this.Label6.Visible = false;
            this.Label7.AutoSize = true;
            this.Label7.BackColor = Color.SandyBrown;
            this.Label7.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label7.Location = new Point(701, 47);
            this.Label7.Margin = new Padding(8, 0, 8, 0);
            this.Label7.Name = "Label7";
            this.Label7.Size = new Size(92, 24);
            this.Label7.TabIndex = 7;
            this.Label7.Text = "Label7-21";
            this.Label7.Visible = false;
            this.Label1.AutoSize = true;
            this.Label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label1.Location = new Point(450, 676);
            this.Label1.Margin = new Padding(8, 0, 8, 0);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(57, 20);
            this.Label1.TabIndex = 8;
            this.Label1.Text = "Label1";
            this.Label1.Visible = false;
            this.btnEsco.BackColor = SystemColors.Highlight;
            this.btnEsco.Location = new Point(792, 382);
            this.btnEsco.Margin = new Padding(8, 7, 8, 7);
            this.btnEsco.Name = "btnEsco";
            this.btnEsco.Size = new Size(204, 112);
            this.btnEsco.TabIndex = 9;
            this.btnEsco.Text = "esco";
            this.btnEsco.UseVisualStyleBackColor = false;
            this.btnEsco.Visible = false;
            this.Label2.AutoSize = true;
            this.Label2.Location = new Point(94, 71);
            this.Label2.Margin = new Padding(4, 0, 4, 0);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(138, 29);
            this.Label2.TabIndex = 10;
            this.Label2.Text = "Label2testo";
            this.Label2.Visible = false;
            this.Label3.AutoSize = true;
            this.Label3.Location = new Point(121, 11);
            this.Label3.Margin = new Padding(4, 0, 4, 0);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(181, 29);
            this.Label3.TabIndex = 11;
            this.Label3.Text = "Label3 TITOLO";
            this.Label3.Visible = false;
            this.Label8.AutoSize = true;
            this.Label8.Location = new Point(78, 22);
            this.Label8.Margin = new Padding(4, 0, 4, 0);
            this.Label8.Name = "Label8";
            this.Label8.Size = new Size(192, 29);
            this.Label8.TabIndex = 12;
            this.Label8.Text = "Label8 completo";
            this.Label8.Visible = false;
            this.Label9.AutoSize = true;
            this.Label9.Location = new Point(365, 58);
            this.Label9.Margin = new Padding(4, 0, 4, 0);
            this.Label9.Name = "Label9";
            this.Label9.Size = new Size(237, 29);
            this.Label9.TabIndex = 13;
            this.Label9.Text = "Label9 COMMENTO";
            this.Button2.Location = new Point(73, 98);
            this.Button2.Name = "Button2";
            this.Button2.Size = new Size(746, 470);
            this.Button2.TabIndex = 14;
            this.Button2.Text = "Button2";
            this.Button2.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new SizeF(14F, 29F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1276, 774);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.btnEsco);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.lbSchema3);
            this.Controls.Add(this.lbSchema2);
            this.Controls.Add(this.lbSchema1);
            this.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Margin = new Padding(8, 7, 8, 7);
            this.Name = "Form1";
            this.Text = "PROGETTO RHODA **** PROBLEMI A TRE OPERAZIONI N 1";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Plain accessors for a control; the setter locks on the form instance because of the
        /// Synchronized option.
        /// </summary>
        internal virtual Label lbSchema1
        {
            [DebuggerNonUserCode]
            get
            {
                return _lbSchema1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                _lbSchema1 = value;
            }
        }

        internal virtual Label lbSchema2
        {
            [DebuggerNonUserCode]
            get
            {
                return _lbSchema2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                _lbSchema2 = value;
            }
        }

        internal virtual Label lbSchema3
        {
            [DebuggerNonUserCode]
            get
            {
                return _lbSchema3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                _lbSchema3 = value;
            }
        }

        /// <summary>
        /// Assigning a new button moves the Click wiring: the handler is detached from the old
        /// button and attached to the new one, so Button1_Click runs once per click and only for
        /// the current control.
        /// </summary>
        internal virtual Button Button1
        {
            [DebuggerNonUserCode]
            get
            {
                return _Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                if (this._Button1 != null)
                {
                    this._Button1.Click -= Button1_Click;
                }
                this._Button1 = value;
                if (this._Button1 != null)
                {
                    this._Button1.Click += Button1_Click;
                }
            }
        }

        internal virtual Label Label4
        {
            [DebuggerNonUserCode]
            get
            {
                return _Label4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                _Label4 = value;
            }
        }

        internal virtual Label Label5
        {
            [DebuggerNonUserCode]
            get
            {
                return _Label5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                _Label5 = value;
            }
        }

        internal virtual Label Label6
        {
            [DebuggerNonUserCode]
            get
            {
                return _Label6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                _Label6 = value;
            }
        }

        internal virtual Label Label7
        {
            [DebuggerNonUserCode]
            get
            {
                return _Label7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                _Label7 = value;
            }
        }

        internal virtual Label Label1
        {
            [DebuggerNonUserCode]
            get
            {
                return _Label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                _Label1 = value;
            }
        }

        /// <summary>
        /// Same wiring as Button1, for btnEsco_Click.
        /// </summary>
        internal virtual Button btnEsco
        {
            [DebuggerNonUserCode]
            get
            {
                return _btnEsco;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                if (this._btnEsco != null)
                {
                    this._btnEsco.Click -= btnEsco_Click;
                }
                this._btnEsco = value;
                if (this._btnEsco != null)
                {
                    this._btnEsco.Click += btnEsco_Click;
                }
            }
        }

        internal virtual Label Label2
        {
            [DebuggerNonUserCode]
            get
            {
                return _Label2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                _Label2 = value;
            }
        }

        internal virtual Label Label3
        {
            [DebuggerNonUserCode]
            get
            {
                return _Label3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                _Label3 = value;
            }
        }

        internal virtual Label Label8
        {
            [DebuggerNonUserCode]
            get
            {
                return _Label8;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                _Label8 = value;
            }
        }

        internal virtual Label Label9
        {
            [DebuggerNonUserCode]
            get
            {
                return _Label9;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                _Label9 = value;
            }
        }

        /// <summary>
        /// Same wiring as Button1, for Button2_Click.
        /// </summary>
        internal virtual Button Button2
        {
            [DebuggerNonUserCode]
            get
            {
                return _Button2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                if (this._Button2 != null)
                {
                    this._Button2.Click -= Button2_Click;
                }
                this._Button2 = value;
                if (this._Button2 != null)
                {
                    this._Button2.Click += Button2_Click;
                }
            }
        }
        /// <summary>
        /// Static list of weak references to every Form1 created; it keeps no form alive.
        /// </summary>
        static List<WeakReference> __ENCList = new List<WeakReference>();
        public Form1()
        {
            // Form1_Load runs when the form is first shown, after the constructor has filled the
            // fields below.
            Load += this.Form1_Load;
            __ENCAddToList(this);
            // Three blocks of 20 entries, one per problem (giri = 0, 20, 40), then six shared
            // entries. Inside a block, 0–8 are the schema lines, 9 the gain result, 10 the revenue
            // result, 11 the spending result, 12 the expression, 13–15 the operand pairs and 16–19
            // the factors. Index 63 and 64 hold "x" and 65 holds "-", the expected operation
            // signs.
            paroleProblema1 = new List<string>() { "x   EURO SPESA ", "y   EURO RICAVO", "z   EURO GUADAGNO", "y    EURO RICAVO", "35    EURO RICAVO / MAGLIA", "10   MAGLIE", "z   EURO GUADAGNO", "25   EURO GUADAGNO / MAGLIA", "10  MAGLIE", "250", "350", "100", "x=(35*10)-(25*10)", "25 e 10", "35 e 10", "350 e 250", "10", "25", "10", "35", "x   EURO SPESA ", "y   EURO  RICAVO", "z   EURO  GUADAGNO ", "y   EURO  RICAVO", "40   EURO  RICAVO / FELPA", "10  FELPE", "z   EURO  GUADAGNO ", "20   EURO  GUADAGNO  / FELPA", "10  FELPE", "200", "400", "200", "x=(40*10)-(20*10)", "20 e 10", "40 e 10", "400  e 200", "10", "20", "10", "40", "x   EURO SPESA", "y   EURO RICAVO", "z   EURO GUADAGNO ", "y   EURO RICAVO", "100   EURO RICAVO / BORSA", "10  BORSE", "z   EURO GUADAGNO ", "20   EURO GUADAGNO  / BORSA", "10   BORSE", "200", "1000", "800", "x=(100*10)-(20*10)", "10 e 20", "10 e 100", "1000 e 200", "10", "20", "10", "100", "MOLTIPLICAZIONE", "MOLTIPLICAZIONE", "ADDIZIONE", "x", "x", "-" };
            // Indexed by problema (0 to 2), so each list needs three entries.
            parolaICS = new List<string>() { "EURO SPESA", "EURO SPESA", "EURO SPESA" };
            parolaiPSILON = new List<string>() { "EURO RICAVO", "EURO RICAVO", "EURO RICAVO" };
            parolaZETA = new List<string>() { "EURO GUADAGNO", "EURO GUADAGNO", "EURO GUADAGNO" };
            // problema and giri both start at the first problem.
            problema = 0;
            giri = 0;
            parolaUno = paroleProblema1[0];
            parolaDue = paroleProblema1[1];
            parolaTre = paroleProblema1[2];
            parolaQua = paroleProblema1[3];
            parolaCin = paroleProblema1[4];
            parolaSEI = paroleProblema1[5];
            parolaSETTE = paroleProblema1[6];
            parolaOTTO = paroleProblema1[7];
            parolaNOVE = paroleProblema1[8];
            parolaAssegnata = parolaCin;
            parolaChiave = " ";
            POSIZIONEdiy = "lab1";
            parolaSEGNO1 = "PER";
            parolaSEGNO2 = "più";
            OPERAZIONE1 = "MOLTIPLICAZIONE";
            OPERAZIONE2 = "ADDIZIONE";
            saltaDomande = "vero";
            inversoSegno1 = ":";
            inversoSegno2 = "-";
            SEGNOuGUALE = "=";
            prova = 0;
            numProblema = "PROBLEMA NUMERO 1";
            titolo = "DOMANDA FINALE DEL PROBLEMA: ";
            OPERAZIONI = " In questo problema ci sono una ";
            problemi = 0;
            // Runs after the fields are set; the controls are created only here.
            InitializeComponent();
        }
        [DebuggerNonUserCode]
        private static void __ENCAddToList(object value)
        {
            // The lock covers construction of forms on more than one thread.
            lock (__ENCList)
            {
                // Entries are dropped only when the list is full. For example, with Capacity 4,
                // four entries and two of them dead, the two live ones move to the front, the rest
                // is removed and Capacity becomes 2 before Add grows it again.
                if (__ENCList.Count == __ENCList.Capacity)
                {
                    int index = 0;
                    for (int i = 0; i < __ENCList.Count; i++)
                    {
                        if (__ENCList[i].IsAlive)
                        {
                            if (i != index)
                                __ENCList[index] = __ENCList[i];
                            index = index + 1;
                        }
                    }
                    __ENCList.RemoveRange(index, __ENCList.Count - index);
                    __ENCList.Capacity = __ENCList.Count;
                }
                // Adds the new entry after the list may have been compacted.
                __ENCList.Add(new System.WeakReference(value));
            }
        }
        List<string> paroleProblema1;
        int web;
        string questoProb;
        string DATIPRO;
        List<string> parolaICS;
        List<string> parolaiPSILON;
        List<string> parolaZETA;
        string unicosCHEMI;
        string NUMZ;
        string testopro;
        int problema;
        string completo;
        /// <summary>
        /// Offset of the current problem's block in paroleProblema1; grows by 20 per problem.
        /// </summary>
        int giri;
        string testoProblema;
        int NumLista;
        string NONSCRIVO;
        string parolaUno;
        string parolaDue;
        string parolaTre;
        string parolaQua;
        string parolaCin;
        string parolaSEI;
        string parolaSETTE;
        string parolaOTTO;
        string parolaNOVE;
        string parolaAssegnata;
        string parolaChiave;
        string POSIZIONEdiy;
        int NARCISIVA;
        string problemUno;
        string problemDue;
        string problemTre;
        string problemQUa;
        string comunicazione;
        string parolaSEGNO1;
        string parolaSEGNO2;
        string OPERAZIONE1;
        string OPERAZIONE2;
        string saltaDomande;
        string inversoSegno1;
        string inversoSegno2;
        string SEGNOuGUALE;
        string giusto3;
        /// <summary>
        /// Expected answer for the next ControllaRisposta call, set by domande before each call.
        /// </summary>
        string giusto;
        string giusto2;
        int AIUTO;
        int assegno;
        /// <summary>
        /// PUNTI and ERRORE are never reset, so they total over all three problems.
        /// </summary>
        int PUNTI;
        string risposta;
        int NumeroEstratto2;
        int NumeroEstratto;
        int NumeroEstratto3;
        /// <summary>
        /// numy and numx are parsed with Conversions.ToInteger, which needs the list entries at 10
        /// and 11 to be numeric.
        /// </summary>
        int numy;
        int numx;
        string quesito;
        int NomeUtente;
        int ERRORE;
        int ERRORElocale;
        int dom;
        int numLab1;
        int numLab3;
        int numLab5;
        int numLab9;
        int numLab11;
        int numLab13;
        /// <summary>
        /// 1 puts the expected answer into each input box as its default.
        /// </summary>
        int prova;
        string numProblema;
        string titolo;
        string OPERAZIONI;
        int oraInizio;
        int oraFine;
        int oraDiff;
        int problemi;
        private void Form1_Load(object sender, EventArgs e)
        {
            // web is set to 1 here, so the branch that follows hides Button1 and Label9 and turns
            // on demo mode.
            web = 1;
            if (web == 0)
                Button2.Visible = false;
            if (web == 1)
            {
                Button1.Visible = false;
                Label9.Visible = false;
                // In the demo (prova = 1) ControllaRisposta fills each answer box with the
                // expected answer.
                prova = 1;
                // This notice covers the form until it is clicked.
                Button2.Text = " QUESTO SOFTWARE E' IN FORMA\r\n DEMO \r\nPER AVERE IL SW INTERATTIVO CONTATTARE\r\n MARCO BIANCHI\r\ncontatti@insegnante.example\r\nIN QUESTA FORMA E' COMUNQUE \r\nESPLORABILE\r\nE ANCHE UTILIZZABILE NELLA LEZIONE\r\nCON LIM O PROIETTORE";
            }
            // A fixed message, shown by Button2_Click and again after the last problem.
            Label9.Text = " Caro Marco, mi piace tanto andare giù con te in aula computer\r\na fare esercizi sul computer  e le operazioni con il più e il meno\r\ne anche con  il per e il diviso. Io e Luca le facciamo velocemente. \r\n Mi piacciono tanto le operazioni che ci fai fare Marco, mi viene da fare  \r\nmiliardi di milioni di operazioni. Tanti saluti da Andrea, 11 febbraio 1917\r\n(lasse II elementare)";
        }

        [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
        private void Button1_Click(object sender, EventArgs e)
        {
            // Each pass runs one problem. The method never returns; after the third problem
            // ProjectData.EndApp ends the application.
            while (true)
            {
                Label4.Visible = false;
                Label9.Visible = false;
                Label2.Visible = true;
                // For problema = 0 this gives "Problema n. 1"; checked makes an overflow throw
                // instead of wrapping.
                questoProb = "Problema n. " + Conversions.ToString(checked(problema + 1));
                
                // Built from block entries 5, 4 and 7; for giri = 0 these are the 10 shirts, the
                // 35 euro revenue per shirt and the 25 euro gain per shirt.
                testopro = "Il commerciante  ha venduto " + paroleProblema1[5 + giri] + " a " + paroleProblema1[4 + giri] + " e \r\n ha  avuto " + paroleProblema1[7 + giri] + ". \r\n Quanto aveva speso in tutto? ";
                
                DATIPRO = "                      DATI DEL PROBLEMA\r\n" + paroleProblema1[8 + giri] + "\r\n" + paroleProblema1[7 + giri] + "\r\n" + paroleProblema1[4 + giri] + "\r\n" + paroleProblema1[0 + giri];
                Label2.Text = questoProb + "\r\n\r\n" + testopro + "\r\n" + DATIPRO;
                Label3.Visible = false;
                Button1.Visible = false;

                // The Yes/No result is ignored, so either button moves on.
                Interaction.MsgBox( "LEGGI IL TESTO DEL PROBLEMA", MsgBoxStyle.YesNo | MsgBoxStyle.Question | MsgBoxStyle.Information, null );
                Label2.Visible = false;

                lbSchema2.Visible = true;
                lbSchema1.Visible = true;
                lbSchema3.Visible = true;

                // Each schema label shows three consecutive block entries: 0–2, 3–5 and 6–8.
                lbSchema1.Text = paroleProblema1[0 + giri] + "\r\n" + paroleProblema1[1 + giri] + "\r\n" + paroleProblema1[2 + giri];
                lbSchema2.Text = paroleProblema1[3 + giri] + "\r\n" + paroleProblema1[4 + giri] + "\r\n" + paroleProblema1[5 + giri];
                lbSchema3.Text = paroleProblema1[6 + giri] + "\r\n" + paroleProblema1[7 + giri] + "\r\n" + paroleProblema1[8 + giri];
                // Keeps a copy of the starting schemas, because domande rewrites the labels with
                // results and the summary at the end needs the originals.
                unicosCHEMI = "\r\n\r\n" + lbSchema1.Text;
                unicosCHEMI = unicosCHEMI + "\r\n\r\n" + lbSchema2.Text;
                unicosCHEMI = unicosCHEMI + "\r\n\r\n" + lbSchema3.Text;
                Label3.Visible = true;
                Label7.Visible = true;
                Label6.Visible = true;
                Button1.Visible = false;
                // Indexed with problema before it is incremented below.
                Label3.Text = titolo + "\r\nNUMERO TOTALE DI " + parolaICS[problema] + "?";
                domande();
                // Incremented only after domande, which reads parolaICS and the other lists at the
                // current index.
                problema = checked(problema + 1);
                Interaction.MsgBox( "fine del problema", MsgBoxStyle.OkOnly, null );
                Label3.Visible = false;
                pulisci();
                Label3.Visible = false;
                Label2.Visible = false;
                Label1.Visible = false;
                Label4.Visible = false;
                Label8.Visible = true;
                // Label2 still holds the problem text and data set at the top of the pass.
                Label8.Text = Label2.Text;
                Label8.Text = Label8.Text + "                               ESPRESSIONE " + paroleProblema1[12 + giri] + "\r\n PERCORSO DEL RAGIONAMENTO RISOLUTIVO" + unicosCHEMI;
                // The answer is ignored; the box only pauses before the next problem. Its X is
                // Left + Width / 3 + 250, so Left 100 and Width 1200 place it at 750.
                risposta = Interaction.InputBox( "Ecco il PROBLEMA COMPLETO \r\n ALTRO PROBLEMA CLICCA", "", "NON SCRIVERE", (int)Math.Round(this.Left + this.Width / 3.0d + 250.0d), checked(this.Top + 400) );
                // problema reaches 3 after the third pass, the last index the word lists allow.
                if (problema > 2)
                {
                    Label8.Visible = false;
                    Label9.Visible = true;
                    Interaction.MsgBox( "FINE DEL LAVORO: ARRIVEDERCI ", MsgBoxStyle.OkOnly, null );
                    ProjectData.EndApp();
                }

                Label3.Visible = true;
                Label1.Visible = true;
                Label2.Visible = true;
                Label4.Visible = false;
                Label8.Visible = false;
                // Moves to the next 20-entry block for the next pass.
                giri = checked(giri + 20);
            }
        }

        /// <summary>
        /// Asks ten questions in a fixed order and writes each result into the schema labels as it
        /// is found. For giri = 0 the chain is 10 x 25 = 250 gain, 35 x 10 = 350 revenue, then 350
        /// - 250 = 100 spent, and finally the expression is copied twice.
        /// </summary>
        public void domande()
        {
            // Index 63 holds "x", the sign the pupil types for multiplication.
            giusto = paroleProblema1[63];
            quesito = "operazione con " + paroleProblema1[13 + giri] + "\r\n(+ - x : ) ?";
            ControllaRisposta();
            giusto = paroleProblema1[64];
            quesito = "operazione con " + paroleProblema1[14 + giri] + "\r\n(+ - x : ) ? ";
            ControllaRisposta();
            // Block entry 9 is the product asked for, entry 16 times entry 17; for giri = 0 that
            // is 10 x 25 = 250.
            giusto = paroleProblema1[9 + giri];
            quesito = "risultato di " + paroleProblema1[16 + giri] + paroleProblema1[63] + paroleProblema1[17 + giri];
            ControllaRisposta();

            // The result is written in front of the gain schema before the next question.
            lbSchema3.Text = paroleProblema1[9 + giri] + "  " + paroleProblema1[6 + giri] + "\r\n" + paroleProblema1[7 + giri] + "\r\n" + paroleProblema1[8 + giri];
            giusto = paroleProblema1[10 + giri];
            // Entry 19 comes before entry 18, so the prompt reads "35x10" for the first problem.
            quesito = "risultato di " + paroleProblema1[19 + giri] + paroleProblema1[64] + paroleProblema1[18 + giri];
            ControllaRisposta();

            // giusto still holds the revenue answer (350 for the first problem) here, so this line
            // must stay before giusto is reassigned.
            lbSchema2.Text = giusto + "  " + paroleProblema1[3 + giri] + "\r\n" + paroleProblema1[4 + giri] + "\r\n" + paroleProblema1[5 + giri];
            giusto = paroleProblema1[9 + giri];
            // NUMZ keeps the gain value for the two rewrites of lbSchema1 below.
            NUMZ = giusto;
            quesito = "NUMERO DI  " + parolaZETA[problema];
            ControllaRisposta();

            lbSchema1.Text = paroleProblema1[0 + giri] + "\r\n" + paroleProblema1[1 + giri] + "\r\n" + paroleProblema1[9 + giri] + "  " + paroleProblema1[2 + giri];
            giusto = paroleProblema1[10 + giri];
            numy = Conversions.ToInteger( giusto );
            quesito = "NUMERO DI  " + parolaiPSILON[problema];
            ControllaRisposta();

            lbSchema1.Text = paroleProblema1[0 + giri] + "\r\n" + paroleProblema1[10 + giri] + "  " + paroleProblema1[1 + giri] + "\r\n" + NUMZ + "  " + paroleProblema1[2 + giri];
            // Index 65 holds "-": the spending is revenue minus gain.
            giusto = paroleProblema1[65];
            quesito = "operazione con " + paroleProblema1[15 + giri] + "\r\n(+ - x : ) ? ";
            ControllaRisposta();
            // For giri = 0 this is 350 - 250 = 100.
            giusto = paroleProblema1[11 + giri];
            numx = Conversions.ToInteger( giusto );
            quesito = "NUMERO DI  " + parolaICS[problema];
            ControllaRisposta();

            lbSchema1.Text = Conversions.ToString( numx ) + "    " + paroleProblema1[0 + giri] + "\r\n" + paroleProblema1[10 + giri] + "  " + paroleProblema1[1 + giri] + "\r\n" + NUMZ + "  " + paroleProblema1[2 + giri];
            // The expression is asked twice with the same expected answer, once shown in the
            // prompt and once without it.
            giusto = paroleProblema1[12 + giri];
            quesito = "copia l'espressione   \r\n" + paroleProblema1[12 + giri];
            ControllaRisposta();
            giusto = paroleProblema1[12 + giri];
            quesito = "GIUSTO ! Prova a\r\nriscrivere l'espressione";
            ControllaRisposta();
        }

        /// <summary>
        /// Asks quesito until the answer equals giusto, spaces around it and letter case aside.
        /// A right answer adds a point; any other answer, an empty one included, adds an error
        /// and the same question is asked again. In the demo (prova = 1) the box comes filled
        /// with the expected answer.
        /// </summary>
        public void ControllaRisposta()
        {
            // The question, the problem label and the score are shown before the first attempt.
            Label7.Text = quesito;
            Label1.Text = questoProb;
            Label6.Text = "PUNTI: " + Conversions.ToString( PUNTI );
            while (true)
            {
                // Cancel returns an empty string, so it counts as a wrong answer and the box opens
                // again.
                risposta = Interaction.InputBox( quesito, "", prova == 1 ? giusto : "" );
                // With true the comparison ignores case, and Trim strips only the ends:
                // "X=(35*10)-(25*10)" matches, but "x = (35*10)-(25*10)" does not, because of the
                // inner spaces.
                if (Operators.CompareString( Strings.Trim( risposta ), Strings.Trim( giusto ), true ) == 0)
                    break;
                // ERRORE grows once for each wrong attempt, so one question can add several
                // errors.
                ERRORE = checked(ERRORE + 1);
                Label4.Text = "ERRORI: " + Conversions.ToString( ERRORE );
                Label4.Visible = true;
            }
            // One point per question, however many attempts it took.
            PUNTI = checked(PUNTI + 1);
            Label6.Text = "PUNTI: " + Conversions.ToString( PUNTI );
        }

        /// <summary>
        /// Hides the schema labels, the status labels and Button1; Label1, Label2, Label3, Label8
        /// and Label9 are left to the caller.
        /// </summary>
        public void pulisci()
        {
            lbSchema1.Visible = false;
            lbSchema2.Visible = false;
            lbSchema3.Visible = false;
            Label4.Visible = false;
            Label5.Visible = false;
            Label7.Visible = false;
            Label6.Visible = false;
            Button1.Visible = false;
        }

        [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
        private void btnEsco_Click(object sender, EventArgs e)
        {
            // Ends the whole application, not only this form.
            ProjectData.EndApp();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // Clicking the notice reveals the message and the start button beneath it.
            Button2.Visible = false;
            Label9.Visible = true;
            Button1.Visible = true;
        }
    }
}
