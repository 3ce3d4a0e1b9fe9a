namespace PDA { public class frmSelectBase_FactoryCompany : FormBase { } }
